/*
 * Models one BPX segment as typed properties and converts between segment text and those
 * properties. Each property carries one HL7Field attribute per listed version, giving its field
 * position, repeat flag, required flag and data type, plus a PropertyClassification label and
 * order. ConsumeTextSegment splits the text on the field separator and fills fields 1 to 21 from
 * the matching split positions. GetER7 goes the other way: it puts "BPX" first, then the same 21
 * fields in the same order, joined with the same separator. Because index n means field n in both
 * methods, reordering one without the other breaks a parse-then-write round trip.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace FenveLix
{

	/// <summary>
	/// HL7 Version v2.5.1 BPX segment implementation.
	/// </summary>
	[DataContract]
	public class BPX : AbstractSegment
	{
	
		
		/// <summary>
		/// Set ID - BPX
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"1 Set ID - BPX"}, 1)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		
		public string SetIDBPX {get; set;}
		
		/// <summary>
		/// BP Dispense Status
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"2 BP Dispense Status"}, 2)]
		
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		
		[BloodProductDispenseStatus]
		public CWE BPDispenseStatus {get; set;}
		
		/// <summary>
		/// BP Status
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"3 BP Status"}, 3)]
		
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
		
		[BPObservationStatusCodesInterpretation]
		public string BPStatus {get; set;}
		
		/// <summary>
		/// BP Date/Time of Status
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"4 BP Date/Time of Status"}, 4)]
		
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "TS")]
		
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "TS")]
		
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		
		public WelriFen.DataTypes.DTM BPDateTimeofStatus {get; set;}
		
		/// <summary>
		/// BC Donation ID
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"5 BC Donation ID"}, 5)]
		
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "EI")]
		
		public EI BCDonationID {get; set;}
		
		/// <summary>
		/// BC Component
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"6 BC Component"}, 6)]
		
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[notableforCE]
		public CNE BCComponent {get; set;}
		
		/// <summary>
		/// BC Donation Type / Intended Use
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"7 BC Donation Type / Intended Use"}, 7)]
		
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[notableforCE]
		public CNE BCDonationTypeIntendedUse {get; set;}
		
		/// <summary>
		/// CP Commercial Product
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"8 CP Commercial Product"}, 8)]
		
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[CommercialProduct]
		public CWE CPCommercialProduct {get; set;}
		
		/// <summary>
		/// CP Manufacturer
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"9 CP Manufacturer"}, 9)]
		
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "XON")]
		
		public XON CPManufacturer {get; set;}
		
		/// <summary>
		/// CP Lot Number
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"10 CP Lot Number"}, 10)]
		
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "EI")]
		
		public EI CPLotNumber {get; set;}
		
		/// <summary>
		/// BP Blood Group
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"11 BP Blood Group"}, 11)]
		
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		
		[notableforCE]
		public CNE BPBloodGroup {get; set;}
		
		/// <summary>
		/// BC Special Testing
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"12 BC Special Testing"}, 12)]
		
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "CNE")]
		
		[notableforCE]
		public CNE[] BCSpecialTesting {get; set;}
		
		/// <summary>
		/// BP Expiration Date/Time
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"13 BP Expiration Date/Time"}, 13)]
		
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
		
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
		
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		
		public WelriFen.DataTypes.DTM BPExpirationDateTime {get; set;}
		
		/// <summary>
		/// BP Quantity
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"14 BP Quantity"}, 14)]
		
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "NM")]
		
		public WelriFen.DataTypes.NM BPQuantity {get; set;}
		
		/// <summary>
		/// BP Amount
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"15 BP Amount"}, 15)]
		
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM")]
		
		public WelriFen.DataTypes.NM BPAmount {get; set;}
		
		/// <summary>
		/// BP Units
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"16 BP Units"}, 16)]
		
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		
		[notableforCE]
		public CWE BPUnits {get; set;}
		
		/// <summary>
		/// BP Unique ID
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"17 BP Unique ID"}, 17)]
		
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "EI")]
		
		public EI BPUniqueID {get; set;}
		
		/// <summary>
		/// BP Actual Dispensed To Location
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"18 BP Actual Dispensed To Location"}, 18)]
		
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "PL")]
		
		public PL BPActualDispensedToLocation {get; set;}
		
		/// <summary>
		/// BP Actual Dispensed To Address
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"19 BP Actual Dispensed To Address"}, 19)]
		
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		
		public XAD BPActualDispensedToAddress {get; set;}
		
		/// <summary>
		/// BP Dispensed to Receiver
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"20 BP Dispensed to Receiver"}, 20)]
		
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		
		public XCN BPDispensedtoReceiver {get; set;}
		
		/// <summary>
		/// BP Dispensing Individual
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"21 BP Dispensing Individual"}, 21)]
		
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		
		public XCN BPDispensingIndividual {get; set;}
		#region additional values
		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue1"}, 22)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue2"}, 23)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue3"}, 24)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue4"}, 25)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue5"}, 26)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue6"}, 27)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue7"}, 28)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue8"}, 29)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue9"}, 30)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue10"}, 31)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue11"}, 32)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue12"}, 33)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue13"}, 34)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue14"}, 35)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue15"}, 36)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue16"}, 37)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue17"}, 38)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue18"}, 39)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue19"}, 40)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// additional sone value
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {"AdditionalValue20"}, 41)]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		#endregion
		/// <summary>
		/// Fills the properties from one segment's text, using options for the field separator. The
		/// segment name sits at split index 0, so field n is read from index n. An error condition
		/// replaces parserErrors with a one-message array rather than adding to it. Whichever
		/// branch runs, all 21 field assignments below still execute.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
		
			// With '|' as separator, "BPX|1|D" splits into ["BPX","1","D"], so index 1 holds field
			// 1 and index 2 holds field 2. Empty fields between consecutive separators stay as
			// empty strings, which keeps every later position aligned.
			string[] tempSplitData = segmentTextData.Split(options.FieldSep);
			
			// This check comes before the length limit, and the else means a single call records
			// at most one of the two messages.
			if (tempSplitData == null || tempSplitData.Length == 0)
			{
				// Assigning a new array discards any earlier messages held in parserErrors. No
				// return follows, so the field reads below still run.
				parserErrors = new string[] {"BPX segment data missing."};
			}
			else if (tempSplitData.Length > 22)
			{
				// Twenty-two parts are the name plus fields 1 to 21. A segment carrying 22 fields
				// splits into 23 parts and lands here. Index 22 and higher are never read below,
				// so that text ends up in no property.
				parserErrors = new string[] {"Data is being LOST: BPX has too much data." };
			}
			
				// Field 1 is kept as plain text through typeof(string). GetER7 writes it back
				// unchanged, without the per-type formatting the other fields get.
				SetIDBPX = (string)  ParseTextAtPositionIntoData(tempSplitData, 1, options, typeof(string), "BPX.1");
			
				// Each call passes the split array, the field position, the options, the target
				// type and a "BPX.n" label. The result is cast to the property's type, so the
				// object returned for typeof(CWE) has to be a CWE or null for the cast to succeed.
				BPDispenseStatus = (CWE)  ParseTextAtPositionIntoData(tempSplitData, 2, options, typeof(CWE), "BPX.2");
			
				// Field 3 is plain text like field 1. Its attributes mark it type ID in every
				// listed version, but this line stores the string as received.
				BPStatus = (string)  ParseTextAtPositionIntoData(tempSplitData, 3, options, typeof(string), "BPX.3");
			
				// The attributes list TS for v25 and v251 and DTM for v26 onward. This call asks
				// for the DTM type whatever options are passed in.
				BPDateTimeofStatus = (WelriFen.DataTypes.DTM)  ParseTextAtPositionIntoData(tempSplitData, 4, options, typeof(WelriFen.DataTypes.DTM), "BPX.4");
			
				// Field 5 is optional in every listed version. Nothing in this method treats
				// required and optional fields differently; both go through the same call.
				BCDonationID = (EI)  ParseTextAtPositionIntoData(tempSplitData, 5, options, typeof(EI), "BPX.5");
			
				// Fields 6 and 7 share the CNE type. Swapping their positions here would silently
				// swap their values, since both casts would still succeed.
				BCComponent = (CNE)  ParseTextAtPositionIntoData(tempSplitData, 6, options, typeof(CNE), "BPX.6");
			
				// Position 7 has to stay paired with the seventh entry after "BPX" in GetER7, or a
				// parse followed by a write moves this value into another field.
				BCDonationTypeIntendedUse = (CNE)  ParseTextAtPositionIntoData(tempSplitData, 7, options, typeof(CNE), "BPX.7");
			
				// Field 8 is a CWE like field 2, so only the position number keeps the two apart.
				CPCommercialProduct = (CWE)  ParseTextAtPositionIntoData(tempSplitData, 8, options, typeof(CWE), "BPX.8");
			
				// Field 9 uses the single-value call like every field except 12.
				CPManufacturer = (XON)  ParseTextAtPositionIntoData(tempSplitData, 9, options, typeof(XON), "BPX.9");
			
				// Field 10 is an EI, as are fields 5 and 17, so the position number alone decides
				// which property receives each value.
				CPLotNumber = (EI)  ParseTextAtPositionIntoData(tempSplitData, 10, options, typeof(EI), "BPX.10");
			
				// Field 11 is the last single CNE read; CNE also appears at 6, 7 and 12.
				BPBloodGroup = (CNE)  ParseTextAtPositionIntoData(tempSplitData, 11, options, typeof(CNE), "BPX.11");
			
				// Field 12 is the only one whose attributes set HL7Repeat.True, and the only one
				// parsed with the generic array call. That call takes the element type as a type
				// argument instead of a typeof value. GetER7 pairs it with the array writer at the
				// same position.
				BCSpecialTesting = (CNE[]) ParseTextAtPositionIntoDataArray<CNE>(tempSplitData, 12, options, "BPX.12");

				// The attributes split between TS and DTM in the same way as field 4, and this
				// line makes the same fixed DTM request.
				BPExpirationDateTime = (WelriFen.DataTypes.DTM)  ParseTextAtPositionIntoData(tempSplitData, 13, options, typeof(WelriFen.DataTypes.DTM), "BPX.13");
			
				// Field 14 is required in every listed version. It is held as an NM object rather
				// than a numeric primitive, so any arithmetic has to go through that type.
				BPQuantity = (WelriFen.DataTypes.NM)  ParseTextAtPositionIntoData(tempSplitData, 14, options, typeof(WelriFen.DataTypes.NM), "BPX.14");
			
				// Field 15 shares the NM type with field 14 but is optional in every listed
				// version.
				BPAmount = (WelriFen.DataTypes.NM)  ParseTextAtPositionIntoData(tempSplitData, 15, options, typeof(WelriFen.DataTypes.NM), "BPX.15");
			
				// The attributes give CE for v25 and v251 and CWE afterwards. The property and
				// this call use CWE in every case.
				BPUnits = (CWE)  ParseTextAtPositionIntoData(tempSplitData, 16, options, typeof(CWE), "BPX.16");
			
				// Field 17 is the third EI field, after 5 and 10.
				BPUniqueID = (EI)  ParseTextAtPositionIntoData(tempSplitData, 17, options, typeof(EI), "BPX.17");
			
				// Field 18 is a PL location read as one value; its attributes mark it
				// non-repeating in every listed version.
				BPActualDispensedToLocation = (PL)  ParseTextAtPositionIntoData(tempSplitData, 18, options, typeof(PL), "BPX.18");
			
				// Field 19 is an XAD address, also read as a single value.
				BPActualDispensedToAddress = (XAD)  ParseTextAtPositionIntoData(tempSplitData, 19, options, typeof(XAD), "BPX.19");
			
				// Fields 20 and 21 are both XCN. As with the other same-typed fields, their
				// positions are the only thing keeping them apart.
				BPDispensedtoReceiver = (XCN)  ParseTextAtPositionIntoData(tempSplitData, 20, options, typeof(XCN), "BPX.20");
			
				// Index 21 is the highest one read, which matches the limit of 22 parts checked
				// above.
				BPDispensingIndividual = (XCN)  ParseTextAtPositionIntoData(tempSplitData, 21, options, typeof(XCN), "BPX.21");
			

		}
			
		/// <summary>
		/// Builds the segment text from the properties. The list gets 22 entries, the name and
		/// fields 1 to 21, in the order ConsumeTextSegment reads them, and they are then joined
		/// with the field separator. Every field gets an entry even when empty, so the join always
		/// inserts 21 separators. Trailing empty fields therefore show up as a run of separators at
		/// the end.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Entries are appended in field order, so each entry's index in the list equals its
			// field number.
			List<string> segmentParts = new List<string>();
			
			// Index 0 holds the segment name, which pushes field n to index n and matches the
			// split positions used when parsing.
			segmentParts.Add("BPX");
			// This raw string is not formatted. If SetIDBPX is null, String.Join writes it as an
			// empty string, so the output starts "BPX||".
			segmentParts.Add(SetIDBPX);
			// Typed fields go through GetER7TextForSegmentPart with the same options, so their
			// encoding follows whatever options are passed to this call.
			segmentParts.Add(GetER7TextForSegmentPart(BPDispenseStatus, options));
			// Field 3 is raw like field 1. Whatever string was stored, including any separator
			// characters in it, is copied into the output as is.
			segmentParts.Add(BPStatus);
			// Field 4 is written from the DTM value held, and its text form is left to
			// GetER7TextForSegmentPart.
			segmentParts.Add(GetER7TextForSegmentPart(BPDateTimeofStatus, options));
			// Field 5 EI: it must stay the fifth entry after the name to line up with position 5
			// in ConsumeTextSegment.
			segmentParts.Add(GetER7TextForSegmentPart(BCDonationID, options));
			// Fields 6 and 7 are both CNE, so their order here is the only thing that keeps them
			// matched to parse positions 6 and 7.
			segmentParts.Add(GetER7TextForSegmentPart(BCComponent, options));
			segmentParts.Add(GetER7TextForSegmentPart(BCDonationTypeIntendedUse, options));
			// Field 8 is a CWE, written by the same single-value writer as field 2.
			segmentParts.Add(GetER7TextForSegmentPart(CPCommercialProduct, options));
			// Field 9 is an XON, still written as a single value.
			segmentParts.Add(GetER7TextForSegmentPart(CPManufacturer, options));
			// Field 10 is an EI, the second of the three written at positions 5, 10 and 17.
			segmentParts.Add(GetER7TextForSegmentPart(CPLotNumber, options));
			// Field 11 is the last single CNE before the repeating field.
			segmentParts.Add(GetER7TextForSegmentPart(BPBloodGroup, options));
			// This is the only call to the array writer. It mirrors the array parse of field 12,
			// so both directions handle the field as an array of CNE values.
			segmentParts.Add(GetER7TextForSegmentArrayPart(BCSpecialTesting, options));
			// Field 13 is written from the DTM value, matching the fixed DTM type used when
			// parsing.
			segmentParts.Add(GetER7TextForSegmentPart(BPExpirationDateTime, options));
			// Field 14 is written even when BPQuantity is null; the list still gets an entry here,
			// so later fields keep their positions.
			segmentParts.Add(GetER7TextForSegmentPart(BPQuantity, options));
			// Field 15 NM: same writer as field 14, with position 15 as the only difference.
			segmentParts.Add(GetER7TextForSegmentPart(BPAmount, options));
			// Field 16 is written from the CWE value, whichever version the attributes list.
			segmentParts.Add(GetER7TextForSegmentPart(BPUnits, options));
			// Field 17 EI, at position 17.
			segmentParts.Add(GetER7TextForSegmentPart(BPUniqueID, options));
			// Field 18 PL location at position 18, single value.
			segmentParts.Add(GetER7TextForSegmentPart(BPActualDispensedToLocation, options));
			// Field 19 XAD address at position 19.
			segmentParts.Add(GetER7TextForSegmentPart(BPActualDispensedToAddress, options));
			// Fields 20 and 21 are both XCN, written in the same order they are parsed.
			segmentParts.Add(GetER7TextForSegmentPart(BPDispensedtoReceiver, options));
			// Field 21 is the last entry, making 22 entries in all, the count that
			// ConsumeTextSegment accepts without its too-much-data message.
			segmentParts.Add(GetER7TextForSegmentPart(BPDispensingIndividual, options));

			// Joins the entries with FieldSep converted to a string; no segment terminator is
			// added. If field 1 is "1" and every other entry comes back empty, the result is
			// "BPX|1" followed by 20 more '|' characters.
			return String.Join(options.FieldSep.ToString(), segmentParts.ToArray() );
		}
		
	}
}
