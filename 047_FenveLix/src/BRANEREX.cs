/*
 * Holds one delimited text segment as six typed fields plus twenty free string values, and
 * converts between that text and the properties. ConsumeTextSegment splits the line on
 * options.FieldSep, may record a parser error based on the part count, and then assigns split
 * indexes 1 to 6 to the six numbered properties in order. GetER7 works the other way: it writes
 * the literal segment name and then the same six properties in the same order, joined with the
 * same separator. The two methods share only the properties and the options, so text built by
 * GetER7 splits back into the same index layout when the same FieldSep is used. The attributes on
 * each property record its field position, repeat and required flags per listed version, and its
 * place in the classification order.
 */
using TorveNor;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.ComponentModel;
using FenveLix;

namespace FenveLix{
	/// <summary>
	/// DataContract together with DataMember on every property means a data-contract serializer
	/// writes all twenty-six properties by name, while the text form built by GetER7 carries only
	/// the six numbered fields.
	/// </summary>
	[DataContract]
		public class BRANEREX : AbstractSegment
	{
		
				/// <summary>
				/// Field 1 is an EI value taken from split index 1. Its HL7Field attributes give
				/// position 1, no repetition and required for v26, v27, v28 and v281.
				/// ConsumeTextSegment does not check the required flag itself, so an empty part at
				/// index 1 is still passed to the parse call.
				/// </summary>
				[DataMember]
				[PropertyClassification("1 Provider Product/Service Group Number", 1)]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
				[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
				[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
				public EI ProviderProductServiceGroupNumber  { get; set; }
				
		
				/// <summary>
				/// Field 2 is the only one of the six marked not required in every listed version.
				/// Like field 1 it is an EI, so it is read through a typeof(EI) parse and written
				/// back through GetER7TextForSegmentPart rather than added as raw text.
				/// </summary>
				[DataMember]
				[PropertyClassification("2 Payer Product/Service Group Number", 2)]
				[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
				[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
				[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
				[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
				public EI PayerProductServiceGroupNumber  { get; set; }
				
		
				/// <summary>
				/// The HL7Field type name is SI, but the property is a plain String. It is
				/// therefore parsed with typeof(String) and added to the output list unchanged by
				/// GetER7. A null value becomes an empty field because string.Join treats null
				/// elements as empty strings.
				/// </summary>
				[DataMember]
				[PropertyClassification("3 Product/Service Group Sequence Number", 3)]
				[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "SI")]
				[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "SI")]
				[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "SI")]
				[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "SI")]
				public String ProductServiceGroupSequenceNumber  { get; set; }
				
		
				/// <summary>
				/// YesnoIndicator appears only on this property. The value is still held as a
				/// String, and GetER7 writes the stored text back without any conversion.
				/// </summary>
				[DataMember]
				[PropertyClassification("4 Adjudicate as Group", 4)]
				[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
				[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
				[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
				[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
				[YesnoIndicator]
				public String AdjudicateasGroup  { get; set; }
				
		
				/// <summary>
				/// Field 5 uses the CP type, and both directions go through base-class helpers: a
				/// typeof(CP) parse on input and GetER7TextForSegmentPart on output. For the output
				/// call the property is cast to AbstractDataType, so CP must stay convertible to
				/// that type for the cast to compile.
				/// </summary>
				[DataMember]
				[PropertyClassification("5 Product/Service Group Billed Amount", 5)]
				[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CP")]
				[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CP")]
				[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CP")]
				[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CP")]
				public CP ProductServiceGroupBilledAmount  { get; set; }
				
		
				/// <summary>
				/// Field 6 is the last field the parser reads. Because of the seven-part limit,
				/// index 6 is the highest index that can be filled without the too-much-data
				/// message being recorded.
				/// </summary>
				[DataMember]
				[PropertyClassification("6 Product/Service Group Description", 6)]
				[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
				[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
				[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
				[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
				public String ProductServiceGroupDescription  { get; set; }
				
		
				/// <summary>
				/// From here the PropertyClassification order runs from 7 to 26 for
				/// AdditionalValue1 through AdditionalValue20. Unlike the six numbered fields
				/// above, these HL7Field attributes list v23 to v27 and give no data type name.
				/// </summary>
				[DataMember]
				[PropertyClassification("AdditionalValue1", 7)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue1  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue2", 8)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue2  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue3", 9)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue3  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue4", 10)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue4  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue5", 11)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue5  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue6", 12)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue6  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue7", 13)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue7  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue8", 14)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue8  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue9", 15)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue9  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue10", 16)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue10  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue11", 17)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue11  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue12", 18)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue12  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue13", 19)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue13  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue14", 20)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue14  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue15", 21)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue15  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue16", 22)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue16  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue17", 23)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue17  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue18", 24)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue18  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue19", 25)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue19  { get; set; }
				
		
				[DataMember]
				[PropertyClassification("AdditionalValue20", 26)]
				[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
				[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
				public String AdditionalValue20  { get; set; }

		
		/// <summary>
		/// Fills the six numbered properties from one segment line. The split and length check come
		/// first, but the assignments below run whatever the check finds. An overlong segment
		/// therefore still sets fields 1 to 6 from its first seven parts while parserErrors holds
		/// the message. For example, "BRANEREX|A|B|1|Y|5|D|X" splits into eight parts and records
		/// the error, and the part "X" at index 7 is assigned to no property.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 of the split result is the segment name. For example, "BRANEREX|A1||1|Y|100|Lab"
			// splits into seven parts, and BRANEREX.1 is at index 1 with the value "A1".
			string[] messageData = segmentTextData.Split(options.FieldSep);
			
			// Each branch replaces parserErrors with a new one-element array instead of appending
			// to it. A segment that splits into one to seven parts leaves parserErrors as this
			// method found it.
			if(messageData == null || messageData.Length == 0)
				parserErrors = new string[] { "BRANEREX segment data missing." };
			else if(messageData.Length > 7)
				parserErrors = new string[] { "Data is being LOST: BRANEREX has too much data." };
			
			// Each call names the target type and a label such as "BRANEREX.1". The returned object is
			// cast to that type, so the typeof argument and the cast must stay the same.
			ProviderProductServiceGroupNumber = (EI) ParseTextAtPositionIntoData(messageData, 1, options, typeof(EI), "BRANEREX.1");
			// A null result from the parse passes through the cast and leaves the property null. A
			// non-null result of any type other than EI throws InvalidCastException at the cast.
			PayerProductServiceGroupNumber = (EI) ParseTextAtPositionIntoData(messageData, 2, options, typeof(EI), "BRANEREX.2");
			// Index 3 is requested as String to match the property type, not as the SI type named
			// in the attribute.
			ProductServiceGroupSequenceNumber = (String) ParseTextAtPositionIntoData(messageData, 3, options, typeof(String), "BRANEREX.3");
			// Index 4 is read as text with typeof(String), so this method does no yes/no
			// conversion. With the sample segment the text at this index is "Y".
			AdjudicateasGroup = (String) ParseTextAtPositionIntoData(messageData, 4, options, typeof(String), "BRANEREX.4");
			// With the sample segment, index 5 holds "100", and that text is what the typeof(CP)
			// parse receives.
			ProductServiceGroupBilledAmount = (CP) ParseTextAtPositionIntoData(messageData, 5, options, typeof(CP), "BRANEREX.5");
			// Every one of the six properties is assigned on each call. Calling this method again
			// on a new segment therefore replaces all six values rather than merging with the
			// earlier ones.
			ProductServiceGroupDescription = (String) ParseTextAtPositionIntoData(messageData, 6, options, typeof(String), "BRANEREX.6");
		}
		/// <summary>
		/// Builds the segment text from the current property values only. It does not read
		/// parserErrors or the required flags, so it produces output even after a parse that
		/// recorded an error.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The position in this list is the field position. The list starts with "BRANEREX" at index
			// 0, so each later Add lines up with the field number used when parsing.
			List<string> resultData = new List<string>();
			
			// The literal name must come first so that the output splits back with BRANEREX.1 at index
			// 1.
			resultData.Add("BRANEREX");
			// The cast to AbstractDataType is a reference conversion, so a null property passes
			// null to GetER7TextForSegmentPart, and whatever text that helper returns fills
			// position 1.
			resultData.Add(GetER7TextForSegmentPart((WelriFen.DataTypes.AbstractDataType) ProviderProductServiceGroupNumber, options));
			// Position 2 goes through the same helper as position 1, so an EI value at either
			// position is rendered the same way.
			resultData.Add(GetER7TextForSegmentPart((WelriFen.DataTypes.AbstractDataType) PayerProductServiceGroupNumber, options));
			// Plain String fields are added as stored. If ProductServiceGroupSequenceNumber is
			// null, position 3 comes out empty and its two surrounding separators end up adjacent
			// in the joined text.
			resultData.Add(ProductServiceGroupSequenceNumber);
			// The stored text is written as it is, so the output carries whatever the property
			// holds, not a normalized yes/no value.
			resultData.Add(AdjudicateasGroup);
			// The billed amount is added fifth, after the name and four earlier fields, which puts
			// it at index 5, where ConsumeTextSegment reads it.
			resultData.Add(GetER7TextForSegmentPart((WelriFen.DataTypes.AbstractDataType) ProductServiceGroupBilledAmount, options));
			// Adding the description even when it is null keeps its position in the output. Text
			// from this method then splits into seven parts, within the limit ConsumeTextSegment
			// checks, so reading it back records no too-much-data message.
			resultData.Add(ProductServiceGroupDescription);
			
			// Exactly seven entries are always joined, so the output has six separators even when
			// the trailing fields are empty. For example, with only BRANEREX.1 set to "A1", the result
			// is "BRANEREX|A1|||||".
			return string.Join(options.FieldSep.ToString(), resultData.ToArray());
		}
	}
}
