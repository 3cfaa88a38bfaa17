/*
 * Holds one PYE segment as typed properties and converts it between its delimited text form and
 * those properties. ConsumeTextSegment splits the raw segment text on the configured field
 * separator and fills the seven fields by position. GetER7 goes the other way, turning each
 * property back into text and joining the pieces with the same separator. Both methods rely on the
 * same layout, with the segment name at index 0 and field n at index n, so the attribute
 * positions, the parse calls and the order of the Add calls must stay in step.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace FenveLix
{
	/*
	 * This class represents the HL7 Segment PYE.  
	 * 
	 * Each of the attributes below represent a field in the HL7 message segment.  Refer to
	 * the HL7 specification (or http://hl7-definition.caristix.com:9010/HL7%20v2.7/TA/PYE)
	 * for a description of the appropriate values for each field.
	 * 
	 * The HL7 fields are marked with the annotation HL7Field.  These annotations are used by
	 * the decisions serializer to correctly process the field into the HL7 message.
	 * 
	 */
	[DataContract]
	public class PYE : AbstractSegment
	{

		/// <summary>
		/// Field 1 is kept as a plain string rather than a composite type, and every listed version
		/// marks it required and of type SI. GetER7 writes it as it stands, without passing it
		/// through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - PYE", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]

		public string SetIDPYE { get; set; }
		/// <summary>
		/// Field 2 is required in every listed version. The v26 attribute declares type IS while
		/// v27 onward declare CWE, but the property is CWE in every case, so parsing and output
		/// always go through the CWE type.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Payee Type", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]

		[PayeeType]
		public CWE PayeeType { get; set; }
		/// <summary>
		/// Field 3 is optional. Like field 2, it is declared IS for v26 and CWE for later versions,
		/// but it is always stored and parsed as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Payee Relationship to Invoice (Patient)", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]

		[PayeeRelationshiptoInvoice]
		public CWE PayeeRelationshiptoInvoicePatient { get; set; }
		/// <summary>
		/// Field 4 is optional and stored as one XON value rather than a collection, which matches
		/// HL7Repeat.False in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Payee Identification List", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "XON")]

		public XON PayeeIdentificationList { get; set; }
		/// <summary>
		/// Field 5 is an optional person name held as XPN. ConsumeTextSegment fills it from index 5
		/// of the split text, and GetER7 writes it as the sixth piece after the name.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Payee Person Name", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "XPN")]

		public XPN PayeePersonName { get; set; }
		/// <summary>
		/// Field 6 is an optional address held as XAD. It is read from index 6 and written back in
		/// the same place, so it sits between the name field and the payment method.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Payee Address", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "XAD")]

		public XAD PayeeAddress { get; set; }
		/// <summary>
		/// Field 7 is the last positional field. ConsumeTextSegment reads it from index 7 and
		/// GetER7 adds it last, so a split segment of length 8 holds exactly the name plus all
		/// seven fields.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Payment Method", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[PaymentMethodCode]
		public CWE PaymentMethod { get; set; }




		[DataMember]
		[PropertyClassification("AdditionalValue1", 8)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue2", 9)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue3", 10)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue4", 11)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue5", 12)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue6", 13)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue7", 14)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue8", 15)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue9", 16)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue10", 17)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue11", 18)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue12", 19)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue13", 20)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue14", 21)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue15", 22)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue16", 23)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue17", 24)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue18", 25)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue19", 26)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
		{
			get;
			set;
		}
		[DataMember]
		[PropertyClassification("AdditionalValue20", 27)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
		{
			get;
			set;
		}

		/// <summary>
		/// Parses one segment line into the properties. Each field is handed to
		/// ParseTextAtPositionIntoData with its index, the target type and a label such as PYE.4.
		/// The returned object is then cast to the property's type, and that cast throws if the
		/// helper hands back a different type. Problems with the shape of the input are recorded in
		/// parserErrors rather than thrown, and parsing of all seven fields still runs afterwards.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting keeps empty entries, so an empty field keeps its place. For PYE|1||X the
			// array is PYE, 1, empty, X, and X lands at index 3, which is field 3. Component
			// separators are not split here, so each piece still carries its whole composite value
			// for the per-type parsing.
			var pieces = segmentTextData.Split(options.FieldSep);
			if (pieces == null || pieces.Length == 0)
			{
				parserErrors = new string[] { "PYE segment data missing." };
			}
			else if (pieces.Length > 8)
			{
				// A length above 8 means more than seven fields followed the name. For example,
				// PYE|1|A|B|C|D|E|F|G splits into 9 pieces. Only indexes 1 to 7 are read below, so
				// the message warns that the content past field 7 is dropped.
				parserErrors = new string[] { "Data is being LOST: PYE has too much data." };
			}
			// SetIDPYE is parsed with typeof(string) to match its string property. Index 1 is the
			// first field because index 0 holds the segment name.
			this.SetIDPYE = (string)ParseTextAtPositionIntoData(pieces, 1, options, typeof(string), "PYE.1");
			// Each composite field names its own target type and label, so changing a property's
			// type means changing both the typeof argument and the cast on the same line.
			this.PayeeType = (CWE)ParseTextAtPositionIntoData(pieces, 2, options, typeof(CWE), "PYE.2");
			this.PayeeRelationshiptoInvoicePatient = (CWE)ParseTextAtPositionIntoData(pieces, 3, options, typeof(CWE), "PYE.3");
			this.PayeeIdentificationList = (XON)ParseTextAtPositionIntoData(pieces, 4, options, typeof(XON), "PYE.4");
			this.PayeePersonName = (XPN)ParseTextAtPositionIntoData(pieces, 5, options, typeof(XPN), "PYE.5");
			this.PayeeAddress = (XAD)ParseTextAtPositionIntoData(pieces, 6, options, typeof(XAD), "PYE.6");
			// Input with fewer than eight pieces still reaches all seven calls. How a position
			// past the end of the array is treated is therefore decided inside
			// ParseTextAtPositionIntoData.
			this.PaymentMethod = (CWE)ParseTextAtPositionIntoData(pieces, 7, options, typeof(CWE), "PYE.7");
		}

		/// <summary>
		/// Builds the segment's text from the current property values, as the reverse of
		/// ConsumeTextSegment. Only the field separator from options is placed between pieces, and
		/// no segment terminator is appended here.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one string per position, with index 0 for the name and index n for field n.
			// Because of this, the order of the Add calls below sets the field positions.
			var pieces = new List<string>();

			// The literal segment name comes first, which is what ConsumeTextSegment expects at
			// index 0 when the text is read back in.
			pieces.Add("PYE");
			// Added directly as a string. A null SetIDPYE becomes an empty field when joined,
			// because string.Join treats null elements as empty.
			pieces.Add(SetIDPYE);

			// Each composite property goes through GetER7TextForSegmentPart with the same options
			// object that supplies the field separator used in the join below.
			pieces.Add(GetER7TextForSegmentPart(PayeeType, options));
			pieces.Add(GetER7TextForSegmentPart(PayeeRelationshiptoInvoicePatient, options));
			pieces.Add(GetER7TextForSegmentPart(PayeeIdentificationList, options));
			pieces.Add(GetER7TextForSegmentPart(PayeePersonName, options));
			pieces.Add(GetER7TextForSegmentPart(PayeeAddress, options));
			// PaymentMethod is added last, so the output always has eight pieces and seven
			// separators even when trailing fields are empty. For example, with only SetIDPYE set
			// to 1, and assuming the helper gives empty text for unset parts, the line is PYE|1
			// followed by six bare separators.
			pieces.Add(GetER7TextForSegmentPart(PaymentMethod, options));

			// Joins on the same separator ConsumeTextSegment splits on. Text produced here
			// therefore splits back into the same eight positions, as long as no piece itself
			// contains that separator.
			return string.Join(options.FieldSep.ToString(), pieces.ToArray());
		}
	}
}
