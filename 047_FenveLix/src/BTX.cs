/*
 * Holds one BTX segment as typed properties and converts it to and from its field-separated text
 * form. ConsumeTextSegment splits an incoming line on the configured field separator and records a
 * parser error when the split yields no parts or more than twenty-one. It then fills each property
 * from its numbered position. GetER7 walks the same twenty properties in the same order behind the
 * literal segment name and joins them with the same separator. The HL7Field attributes give, for
 * each listed version, a property's position, repeat flag, required flag and type name, and the
 * position in those attributes, in the parse call and in the serialization order must agree, since
 * nothing else ties a property to its slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;

/*
    NOTE!!!!
    THIS IS A GENERATED FILE! DO NOT TRY TO CHANGE IT, IT WILL GET CHANGED BACK!
*/
namespace FenveLix
{
	/// <summary>
	/// This describes the properties for a 'BTX' segment.
	/// </summary>
	[DataContract(Name = "BTX")]
	public class BTX : AbstractSegment
		
	{
				
		/// <summary>
		/// Field 1, held as a plain string rather than a data type object. ConsumeTextSegment
		/// therefore casts the parsed value to string, and GetER7 adds it to the output as stored.
		/// It is marked required in every version listed.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - BTX", 1)]
		[HL7Field(HL7Version.v25, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, (int)1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDBTX { get; set; }

		/// <summary>
		/// Field 2, an EI value that is optional in every listed version. It is read from parts[2]
		/// and written as the entry right after SetIDBTX in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 BC Donation ID", 2)]
		[HL7Field(HL7Version.v25, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, (int)2, HL7Repeat.False, HL7Required.False, "EI")]
		public EI BCDonationID  { get; set; }

		/// <summary>
		/// Field 3. The notableforCE attribute also appears on BCBloodGroup and BPUnits, so any
		/// handling tied to that attribute covers these three properties in this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 BC Component", 3)]
		[HL7Field(HL7Version.v25, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v251, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v26, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, (int)3, HL7Repeat.False, HL7Required.False, "CNE")]
		[notableforCE]
		public CNE BCComponent  { get; set; }

		/// <summary>
		/// Field 4. It follows the same CNE cast and GetER7TextForSegmentPart pattern as
		/// BCComponent and differs from it only in position and label.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 BC Blood Group", 4)]
		[HL7Field(HL7Version.v25, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v251, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v26, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, (int)4, HL7Repeat.False, HL7Required.False, "CNE")]
		[notableforCE]
		public CNE BCBloodGroup  { get; set; }

		/// <summary>
		/// Field 5, a CWE value. The CommercialProduct attribute appears only on this property, and
		/// the HL7Field entries mark it optional and non-repeating from v25 through v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 CP Commercial Product", 5)]
		[HL7Field(HL7Version.v25, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, (int)5, HL7Repeat.False, HL7Required.False, "CWE")]
		[CommercialProduct]
		public CWE CPCommercialProduct  { get; set; }

		/// <summary>
		/// Field 6, the only XON property here. It is parsed from parts[6] with an XON cast that
		/// must match the typeof(XON) argument passed alongside it.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 CP Manufacturer", 6)]
		[HL7Field(HL7Version.v25, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, (int)6, HL7Repeat.False, HL7Required.False, "XON")]
		public XON CPManufacturer  { get; set; }

		/// <summary>
		/// Field 7. This is one of three EI fields, together with BCDonationID and BPUniqueID, and
		/// all three go through the same EI cast in parsing.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 CP Lot Number", 7)]
		[HL7Field(HL7Version.v25, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, (int)7, HL7Repeat.False, HL7Required.False, "EI")]
		public EI CPLotNumber  { get; set; }

		/// <summary>
		/// Field 8, of type NM. It is marked required in all six listed versions, and it is one of
		/// five numbered fields so marked: 1, 8, 11, 12 and 13.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 BP Quantity", 8)]
		[HL7Field(HL7Version.v25, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, (int)8, HL7Repeat.False, HL7Required.True, "NM")]
		public NM BPQuantity  { get; set; }

		/// <summary>
		/// Field 9 shares the NM type with BPQuantity but is optional, so the two differ only in
		/// the required flag, label and position.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 BP Amount", 9)]
		[HL7Field(HL7Version.v25, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, (int)9, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BPAmount  { get; set; }

		/// <summary>
		/// Field 10. The attribute type name is CE for v25 and v251 and CWE from v26 on, while the
		/// property itself is CWE. Parsing and output therefore use CWE whichever version is in
		/// play.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 BP Units", 10)]
		[HL7Field(HL7Version.v25, (int)10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, (int)10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, (int)10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, (int)10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, (int)10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, (int)10, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE BPUnits  { get; set; }

		/// <summary>
		/// Field 11, a required CWE carrying the BloodProductTransfusionDispositionStatus
		/// attribute, parsed from parts[11].
		/// </summary>
		[DataMember]
		[PropertyClassification("11 BP Transfusion/Disposition Status", 11)]
		[HL7Field(HL7Version.v25, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, (int)11, HL7Repeat.False, HL7Required.True, "CWE")]
		[BloodProductTransfusionDispositionStatus]
		public CWE BPTransfusionDispositionStatus  { get; set; }

		/// <summary>
		/// Field 12 is the second plain string field after SetIDBTX. It is typed ID in the
		/// attributes and tagged with BPObservationStatusCodesInterpretation. Like field 1 it is
		/// appended to the ER7 list as text, and a null value becomes an empty slot because
		/// string.Join treats null entries as empty strings.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 BP Message Status", 12)]
		[HL7Field(HL7Version.v25, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, (int)12, HL7Repeat.False, HL7Required.True, "ID")]
		[BPObservationStatusCodesInterpretation]
		public string BPMessageStatus  { get; set; }

		/// <summary>
		/// Field 13. The attributes name TS for v25 and v251 and DTM from v26 on, but the property
		/// is DTM throughout, matching the DTM cast in ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 BP Date/Time of Status", 13)]
		[HL7Field(HL7Version.v25, (int)13, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, (int)13, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, (int)13, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, (int)13, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, (int)13, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, (int)13, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM BPDateTimeofStatus  { get; set; }

		/// <summary>
		/// Field 14, an XCN value. It is parsed and serialized the same way as
		/// BPTransfusionVerifier at the next position.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 BP Transfusion Administrator", 14)]
		[HL7Field(HL7Version.v25, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, (int)14, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN BPTransfusionAdministrator  { get; set; }

		/// <summary>
		/// Field 15 is XCN like field 14. Swapping the two positions in only one of the parse or
		/// serialize methods would exchange administrator and verifier on a round trip.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 BP Transfusion Verifier", 15)]
		[HL7Field(HL7Version.v25, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, (int)15, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN BPTransfusionVerifier  { get; set; }

		/// <summary>
		/// Field 16 has the same TS-to-DTM version split as fields 13 and 17, with DTM as the
		/// single property type.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 BP Transfusion Start Date/Time of Status", 16)]
		[HL7Field(HL7Version.v25, (int)16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, (int)16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, (int)16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, (int)16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, (int)16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, (int)16, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM BPTransfusionStartDateTimeofStatus  { get; set; }

		/// <summary>
		/// Field 17 is the last of the three DTM fields. It is read from parts[17] and written at
		/// index 17 of the ER7 list, where index 0 holds the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 BP Transfusion End Date/Time of Status", 17)]
		[HL7Field(HL7Version.v25, (int)17, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, (int)17, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, (int)17, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, (int)17, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, (int)17, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, (int)17, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM BPTransfusionEndDateTimeofStatus  { get; set; }

		/// <summary>
		/// Field 18 is the only repeating field, with HL7Repeat.True in every listed version, so
		/// the property is an array. It is parsed through
		/// ParseTextAtPositionIntoDataArray&lt;CWE&gt; and serialized through
		/// GetER7TextForSegmentArrayPart instead of the single-value helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 BP Adverse Reaction Type", 18)]
		[HL7Field(HL7Version.v25, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, (int)18, HL7Repeat.True, HL7Required.False, "CWE")]
		[TransfusionAdverseReaction]
		public CWE[] BPAdverseReactionType { get; set; }

		/// <summary>
		/// Field 19 is a single CWE with the TransfusionInterruptedReason attribute. Unlike the
		/// repeating field 18 before it, it goes through the single-value helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 BP Transfusion Interrupted Reason", 19)]
		[HL7Field(HL7Version.v25, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, (int)19, HL7Repeat.False, HL7Required.False, "CWE")]
		[TransfusionInterruptedReason]
		public CWE BPTransfusionInterruptedReason  { get; set; }

		/// <summary>
		/// Field 20 is the only numbered field declared for v28 and v281 alone, with no entries for
		/// v25 through v27. Even so, ConsumeTextSegment reads it and GetER7 writes it without
		/// checking any version.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 BP Unique ID", 20)]
		[HL7Field(HL7Version.v28, (int)20, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, (int)20, HL7Repeat.False, HL7Required.False, "EI")]
		public EI BPUniqueID  { get; set; }
				/// <summary>
				/// First of twenty spare string properties, AdditionalValue1 to AdditionalValue20,
				/// whose display orders 21 to 40 continue after field 20. Their HL7Field attributes
				/// list v23 through v27 and give no type name. As DataMember properties they are
				/// carried by data-contract serialization, but neither ConsumeTextSegment nor
				/// GetER7 reads or writes them.
				/// </summary>
				[DataMember]
		[PropertyClassification("AdditionalValue1", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		
		/// <summary>
		/// Display order 22. The attributes are the same as on AdditionalValue1 apart from the
		/// label and order.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue3", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue4", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue5", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue6", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue7", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue8", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue9", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue10", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue11", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue12", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue13", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue14", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue15", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue16", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue17", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue18", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		
		[DataMember]
		[PropertyClassification("AdditionalValue19", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		
		/// <summary>
		/// Last spare value, at display order 40. The spare values are separate properties rather
		/// than an array, so each one carries its own full attribute list.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		

		
		#region Consume CONSUME METHODS
		
		/// <summary>
		/// Fills this segment from one line of ER7 text. The line is split on options.FieldSep so
		/// that parts[0] holds the segment name and parts[n] holds field n, and each property is
		/// then read from its own index. For example, with '|' as the separator, "BTX|1|D1" splits
		/// into three parts, so SetIDBTX comes from "1" and BCDonationID from "D1". An error found
		/// here replaces parserErrors with a new one-element array rather than adding to it.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// split the text into component parts
            string[] parts = segmentTextData.Split(options.FieldSep);
            // The two checks form an if/else-if pair, so at most one error is set per call, and
            // parsing continues below in either case. A full segment is the name plus twenty
            // fields, giving 21 parts. A 22nd part, for instance from a trailing separator, which
            // String.Split keeps as an empty entry, triggers the data-loss message.
            if (parts == null || parts.Length == 0)
            {
                parserErrors = new string [] { "BTX segment data missing." };
            }
            else if (parts.Length > 21)
            {
                // If we have too many data fields in the segment received
                // alert them to possible data loss.
                parserErrors = new string [] { "Data is being LOST: BTX has too much data." };
            }
			// Update segment with parsed data based on HL7 Version/Field
			SetIDBTX = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "BTX.1");
			// Each call passes the index, the expected type and a "BTX.n" label. The cast in front
			// must name the same type as the typeof argument, so changing a property's type needs
			// matching edits to the property, this cast and the typeof.
			BCDonationID = (EI)ParseTextAtPositionIntoData(parts, 2, options, typeof(EI), "BTX.2");
			BCComponent = (CNE)ParseTextAtPositionIntoData(parts, 3, options, typeof(CNE), "BTX.3");
			BCBloodGroup = (CNE)ParseTextAtPositionIntoData(parts, 4, options, typeof(CNE), "BTX.4");
			CPCommercialProduct = (CWE)ParseTextAtPositionIntoData(parts, 5, options, typeof(CWE), "BTX.5");
			CPManufacturer = (XON)ParseTextAtPositionIntoData(parts, 6, options, typeof(XON), "BTX.6");
			CPLotNumber = (EI)ParseTextAtPositionIntoData(parts, 7, options, typeof(EI), "BTX.7");
			// BPQuantity is marked required in its attributes, but this method itself raises no
			// error when its position is blank.
			BPQuantity = (NM)ParseTextAtPositionIntoData(parts, 8, options, typeof(NM), "BTX.8");
			BPAmount = (NM)ParseTextAtPositionIntoData(parts, 9, options, typeof(NM), "BTX.9");
			BPUnits = (CWE)ParseTextAtPositionIntoData(parts, 10, options, typeof(CWE), "BTX.10");
			BPTransfusionDispositionStatus = (CWE)ParseTextAtPositionIntoData(parts, 11, options, typeof(CWE), "BTX.11");
			BPMessageStatus = (string)ParseTextAtPositionIntoData(parts, 12, options, typeof(string), "BTX.12");
			// DTM is requested here for every version. The TS name in the v25 and v251 attributes
			// does not change the type asked for.
			BPDateTimeofStatus = (DTM)ParseTextAtPositionIntoData(parts, 13, options, typeof(DTM), "BTX.13");
			BPTransfusionAdministrator = (XCN)ParseTextAtPositionIntoData(parts, 14, options, typeof(XCN), "BTX.14");
			BPTransfusionVerifier = (XCN)ParseTextAtPositionIntoData(parts, 15, options, typeof(XCN), "BTX.15");
			BPTransfusionStartDateTimeofStatus = (DTM)ParseTextAtPositionIntoData(parts, 16, options, typeof(DTM), "BTX.16");
			BPTransfusionEndDateTimeofStatus = (DTM)ParseTextAtPositionIntoData(parts, 17, options, typeof(DTM), "BTX.17"); 
			// The repeating field uses the generic array helper, which takes no typeof argument
			// and returns CWE[] directly, so no cast is needed.
			BPAdverseReactionType = ParseTextAtPositionIntoDataArray<CWE>(parts, 18, options, "BTX.18"); 
			BPTransfusionInterruptedReason = (CWE)ParseTextAtPositionIntoData(parts, 19, options, typeof(CWE), "BTX.19");
			// Index 20 is the highest position read, so parts beyond it are ignored. That loss is
			// what the more-than-21 check above reports.
			BPUniqueID = (EI)ParseTextAtPositionIntoData(parts, 20, options, typeof(EI), "BTX.20");
		}
		
		#endregion
		
		#region Serialize Methods
		
		/// <summary>
		/// Builds the ER7 text for this segment: the literal name, then fields 1 to 20 in position
		/// order, joined with options.FieldSep. The list always holds 21 entries, so the result
		/// always has 20 separators even when trailing fields are empty, and no position is
		/// dropped. Splitting that output again gives exactly 21 parts, which stays within the
		/// data-loss threshold in ConsumeTextSegment.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// this contains all our segment parts
			List<string> partsList = new List<string>(); 
			// always add the Segment Name
			partsList.Add("BTX");
			// The two string fields, 1 and 12, skip GetER7TextForSegmentPart and are added as
			// stored. A null becomes an empty field when string.Join combines the list.
			partsList.Add(SetIDBTX);
			partsList.Add(GetER7TextForSegmentPart(BCDonationID, options));
			partsList.Add(GetER7TextForSegmentPart(BCComponent, options));
			partsList.Add(GetER7TextForSegmentPart(BCBloodGroup, options));
			partsList.Add(GetER7TextForSegmentPart(CPCommercialProduct, options));
			partsList.Add(GetER7TextForSegmentPart(CPManufacturer, options));
			partsList.Add(GetER7TextForSegmentPart(CPLotNumber, options));
			// The numeric fields 8 and 9 go through the same helper as the composite types, so
			// their text form comes from that helper and not from this method.
			partsList.Add(GetER7TextForSegmentPart(BPQuantity, options));
			partsList.Add(GetER7TextForSegmentPart(BPAmount, options));
			partsList.Add(GetER7TextForSegmentPart(BPUnits, options));
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionDispositionStatus, options));
			partsList.Add(BPMessageStatus);
			partsList.Add(GetER7TextForSegmentPart(BPDateTimeofStatus, options));
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionAdministrator, options));
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionVerifier, options));
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionStartDateTimeofStatus, options));
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionEndDateTimeofStatus, options));			
			// Assigning CWE[] to an AbstractDataType[] variable relies on array covariance. The
			// variable refers to the same array, not a copy.
			AbstractDataType[] tempBPAdverseReactionType = BPAdverseReactionType;			
			partsList.Add(GetER7TextForSegmentArrayPart(tempBPAdverseReactionType, options));		
			partsList.Add(GetER7TextForSegmentPart(BPTransfusionInterruptedReason, options));
			// Position 20 must stay last here to match the parse index. Inserting an entry earlier
			// in this list would shift every later field in the output by one slot.
			partsList.Add(GetER7TextForSegmentPart(BPUniqueID, options));
			// Now combine the parts into a single string and return			
			string returnString = string.Join(options.FieldSep.ToString(), partsList.ToArray());
			
			return returnString;
		}
		
		#endregion
	}
}
