/*
 * Maps one ACC segment between its separator-delimited text form and a set of typed, serializable
 * properties. ConsumeTextSegment splits one segment line on the configured field separator and
 * fills properties 1 through 13 by array index. It writes a single message into the inherited
 * parserErrors field when the split looks empty or has more elements than the fields can hold.
 * GetER7 walks the same thirteen properties in the same order and joins their text with that
 * separator after the literal segment name. The two methods share no state beyond these properties
 * and parserErrors. Both depend on element 0 holding the segment name and element n holding field
 * n.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Each numbered property carries one HL7Field attribute per version in which the field
	/// appears, giving version, position, repetition, requiredness and a type name. Fields 1 to 6
	/// start at v23, 7 to 10 at v24, 11 at v25, 12 at v27 and 13 at v28. Field 13 is the only one
	/// marked as repeating, and it is held as an array. The type name can change across versions
	/// while the property type stays fixed. Field 1, for example, is "TS" up to v251 and "DTM"
	/// afterwards, yet it is always a DTM property. The twenty AdditionalValue strings all claim
	/// position 1 for v23 through v27 and carry no type name.
	/// </summary>
	[DataContract]
	public class ACC : AbstractSegment
	{
		//Code Generation Block - 1.6.2 Segments - Linq Union
		#region Code Generation

		//Code Generation Block - Segment Properties
		#region Segment Properties

		///<summary>1. Accident Date/Time</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("1 Accident Date/Time", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM AccidentDateTime { get; set; }

		///<summary>2. Accident Code</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("2 Accident Code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE_0050")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE_0050")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0050")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[AccidentCode]
		public CWE AccidentCode { get; set; }

		///<summary>3. Accident Location</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("3 Accident Location", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
		public string AccidentLocation { get; set; }

		///<summary>4. Auto Accident State</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("4 Auto Accident State", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE_0347")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0347")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[StateProvince]
		public CWE AutoAccidentState { get; set; }

		///<summary>5. Accident Job Related Indicator</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("5 Accident Job Related Indicator", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string AccidentJobRelatedIndicator { get; set; }

		///<summary>6. Accident Death Indicator</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("6 Accident Death Indicator", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string AccidentDeathIndicator { get; set; }

		///<summary>7. Entered By</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("7 Entered By", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN EnteredBy { get; set; }

		///<summary>8. Accident Description</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("8 Accident Description", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string AccidentDescription { get; set; }

		///<summary>9. Brought In By</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 Brought In By", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
		public string BroughtInBy { get; set; }

		///<summary>10. Police Notified Indicator</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 Police Notified Indicator", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string PoliceNotifiedIndicator { get; set; }

		///<summary>11. Accident Address</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("11 Accident Address", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "XAD")]
		public XAD AccidentAddress { get; set; }

		///<summary>12. Degree of patient liability</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("12 Degree of patient liability", 12)]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "NM")]
		public NM Degreeofpatientliability { get; set; }

		///<summary>13. Accident Identifier</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("13 Accident Identifier", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] AccidentIdentifier { get; set; }


		#endregion

		//Code Generation Block - Additional Generic Strings
		#region Additional Generic Strings
		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue1", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue2", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue3", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue4", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue5", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue6", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue7", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue8", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue9", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue10", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue11", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue12", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue13", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue14", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue15", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue16", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue17", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue18", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue19", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		///<summary>Additional Value for Int Tables</summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue20", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		#endregion

		#region ConsumeTextSegment
		/// <summary>
		/// Reads one ACC line and assigns all thirteen typed properties from it, whether or not the
		/// line supplies each field. A field absent from the input still gets whatever
		/// ParseTextAtPositionIntoData returns for that index, so values from a previous call are
		/// always overwritten. options is dereferenced for its separator before anything else runs.
		/// A null options or a null segmentTextData therefore ends the call with a
		/// NullReferenceException before any property changes.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splits only on the field separator, so any other delimiter characters stay inside
			// each element and are left to the per-type parsing. Element 0 is the segment name,
			// which is why field n is read from index n below. For example, "ACC|t|c|loc" becomes
			// ["ACC", "t", "c", "loc"]. Index 1 then feeds AccidentDateTime, 2 feeds AccidentCode
			// and 3 feeds AccidentLocation.
			string[] segmentFields = segmentTextData.Split(options.FieldSep);

			// The limit of 14 elements is the segment name plus fields 1 to 13. A line carrying
			// exactly thirteen fields splits into 14 elements and raises no message. A fourteenth
			// field makes 15 elements, which triggers the message. Element 14 is never read by the
			// assignments below, so its text is dropped from the parsed object.
			if (segmentFields == null || segmentFields.Length == 0)
			{
				// Both branches replace parserErrors with a new one-element array rather than
				// adding to it. When neither condition holds, parserErrors is left as it was
				// before the call. Neither branch returns early, so the thirteen assignments below
				// run in every case, including the too-much-data case.
				this.parserErrors = new string[] { "ACC segment data missing." };
			}
			else if (segmentFields.Length > 14)
				this.parserErrors = new string[] { "Data is being LOST: ACC has too much data." };

			// Each call returns an object that is cast to the property's type. A null result casts
			// without error, but an object of another type throws InvalidCastException here and
			// stops the remaining assignments. The last argument pairs the segment name with the
			// same number as the index passed beside it. Keep the two in step when editing any of
			// these lines.
			this.AccidentDateTime = (WelriFen.DataTypes.DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 1, options, typeof(WelriFen.DataTypes.DTM), "ACC.1");
			// The type handed to the parser is fixed at CWE for every version. Versions whose
			// attributes name CE or "CE_0050" are therefore still parsed into a CWE here.
			this.AccidentCode = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 2, options, typeof(CWE), "ACC.2");
			// String fields pass typeof(string) and store whatever the helper produces for the raw
			// element. No length or content check is applied in this method.
			this.AccidentLocation = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 3, options, typeof(string), "ACC.3");
			// AutoAccidentState is parsed as CWE in the same way as AccidentCode, regardless of
			// the "CE" or "CE_0347" names in its attributes.
			this.AutoAccidentState = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 4, options, typeof(CWE), "ACC.4");
			// Fields 5, 6 and 10 carry the YesnoIndicator attribute. This method does not consult
			// that attribute, so the parsed string is stored as returned.
			this.AccidentJobRelatedIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 5, options, typeof(string), "ACC.5");
			// Index 6 is read through the same string path as index 5. The value is stored without
			// comparing it to any allowed set.
			this.AccidentDeathIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 6, options, typeof(string), "ACC.6");
			// Parsing does not look at the message version. Index 7 is read even for versions
			// whose attributes do not list field 7. A shorter line still reaches this call with
			// index 7.
			this.EnteredBy = (XCN)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 7, options, typeof(XCN), "ACC.7");
			// Free-text description at index 8, stored as the helper returns it.
			this.AccidentDescription = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 8, options, typeof(string), "ACC.8");
			// Index 9 is another plain string field with no per-version handling.
			this.BroughtInBy = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 9, options, typeof(string), "ACC.9");
			// The third indicator-style string, read from index 10.
			this.PoliceNotifiedIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 10, options, typeof(string), "ACC.10");
			// Index 11 is parsed as XAD for every version. The attributes list this field only
			// from v25 onward.
			this.AccidentAddress = (XAD)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 11, options, typeof(XAD), "ACC.11");
			// The DTM and NM types are written with their namespace, which is already imported at
			// the top. The qualification only changes spelling, not which type is used.
			this.Degreeofpatientliability = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(segmentFields, 12, options, typeof(WelriFen.DataTypes.NM), "ACC.12");
			// The only repeating field uses the generic array helper, which returns EI[] directly
			// and so needs no cast. GetER7 writes this property back through
			// GetER7TextForSegmentArrayPart.
			this.AccidentIdentifier = AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(segmentFields, 13, options, "ACC.13");
		}

		#endregion
		#region ER7

		/// <summary>
		/// Builds the text of this one segment: the name first, then one entry per field in field
		/// order, joined by the field separator. The position of each value in the output is set
		/// only by the order of the Add calls. Those calls must stay aligned with the indexes read
		/// in ConsumeTextSegment, or a parsed line will not produce the same field order when
		/// written back. No segment terminator is appended.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Starts empty. After the fourteen Adds it holds the name at index 0 and field n at
			// index n, matching the split array in ConsumeTextSegment.
			List<string> segmentParts = new List<string>();

			//put in segment header "ACC"
			segmentParts.Add("ACC");

			// Non-string fields go through GetER7TextForSegmentPart with the same options that
			// supply the separator. Whatever text it returns fills this field's slot, so the slot
			// is present even for an unset property.
			segmentParts.Add(GetER7TextForSegmentPart(this.AccidentDateTime, options));
			// AccidentCode goes through the same helper as a CWE, whichever version the message
			// targets.
			segmentParts.Add(GetER7TextForSegmentPart(this.AccidentCode, options));
			// String properties are added as they are, with no encoding step. A null property
			// still adds an entry, and String.Join renders that entry as empty, so later fields
			// keep their positions.
			segmentParts.Add(this.AccidentLocation);
			// Slot 4 is written with the same CWE handling used for slot 2.
			segmentParts.Add(GetER7TextForSegmentPart(this.AutoAccidentState, options));
			// Indicator strings are written raw, exactly as stored, in slots 5 and 6.
			segmentParts.Add(this.AccidentJobRelatedIndicator);
			segmentParts.Add(this.AccidentDeathIndicator);
			// Slot 7 is written for every version. Output always has room for fields that older
			// versions do not list.
			segmentParts.Add(GetER7TextForSegmentPart(this.EnteredBy, options));
			// Description and brought-in-by text go out unchanged in slots 8 and 9.
			segmentParts.Add(this.AccidentDescription);
			segmentParts.Add(this.BroughtInBy);
			// Slot 10 is the last raw string before the composite address field.
			segmentParts.Add(this.PoliceNotifiedIndicator);
			// Slot 11 uses the composite helper for the XAD value.
			segmentParts.Add(GetER7TextForSegmentPart(this.AccidentAddress, options));
			// Slot 12 uses the same helper for the NM value.
			segmentParts.Add(GetER7TextForSegmentPart(this.Degreeofpatientliability, options));
			// The array field uses the array helper and is the last Add, so slot 13 always ends
			// the segment.
			segmentParts.Add(GetER7TextForSegmentArrayPart(this.AccidentIdentifier, options));

			// String.Join places one separator between each pair of entries and treats null
			// entries as empty. Nothing trims trailing empties. For example, suppose only
			// AccidentDateTime is set to text "t" and the helpers return empty text for unset
			// values. The output is then "ACC|t" followed by twelve more "|" characters: fourteen
			// entries and thirteen separators in all. That full-width line fed back into
			// ConsumeTextSegment splits into exactly 14 elements, so it stays under the
			// too-much-data limit.
			return String.Join(options.FieldSep.ToString(), segmentParts.ToArray());
		}
		#endregion
		#endregion
	}
}
