/*
 * Holds one RXO segment as a data-contract object whose properties carry per-version field
 * metadata, and converts it to and from delimited text. ConsumeTextSegment splits incoming segment
 * text on options.FieldSep and fills properties 1 through 36 by array position. When the split has
 * too many parts it records a message in the inherited parserErrors and still goes on parsing.
 * GetER7 walks the same 36 properties in the same order, puts the literal segment ID first and
 * joins everything with the same separator. Both methods tie array index to field number, so their
 * order must stay aligned for text to round-trip. The AdditionalValue1–20 properties are read and
 * written by neither method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Every property carries [DataMember], so DataContractSerializer includes all 56 of them. Each
	/// HL7Field attribute gives a standard version, a field position, a repeat flag, a required
	/// flag and, for fields 1–36, a datatype name. Required is True only for fields 1, 2 and 4, and
	/// only under v2.3. Coded fields are named "CE" up to v2.5.1 and "CWE" from v2.6, yet the
	/// properties are always typed CWE. Fields 23 to 36 first appear at v2.3.1, v2.4, v2.5, v2.6 or
	/// v2.7, so their attribute lists start later.
	/// </summary>
	[DataContract]
	public class RXO : AbstractSegment
	{
		# region "Property 1"
		/// <summary>
		/// Requested Give Code
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Requested Give Code", 1)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedGiveCode { get; set; }

		# endregion "Property 1"

		# region "Property 2"
		/// <summary>
		/// Requested Give Amount - Minimum
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Requested Give Amount - Minimum", 2)]   
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]   
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  RequestedGiveAmountMinimum { get; set; }

		# endregion "Property 2"

		# region "Property 3"
		/// <summary>
		/// Requested Give Amount - Maximum
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Requested Give Amount - Maximum", 3)]   
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  RequestedGiveAmountMaximum { get; set; }

		# endregion "Property 3"

		# region "Property 4"
		/// <summary>
		/// Requested Give Units
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Requested Give Units", 4)]   
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]   
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedGiveUnits { get; set; }

		# endregion "Property 4"

		# region "Property 5"
		/// <summary>
		/// Requested Dosage Form
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Requested Dosage Form", 5)]   
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedDosageForm { get; set; }

		# endregion "Property 5"

		# region "Property 6"
		/// <summary>
		/// Provider's Pharmacy Instructions
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Provider's Pharmacy Instructions", 6)]   
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE[]  ProvidersPharmacyInstructions { get; set; }

		# endregion "Property 6"

		# region "Property 7"
		/// <summary>
		/// Provider's Administration Instructions
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Provider's Administration Instructions", 7)]   
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE[]  ProvidersAdministrationInstructions { get; set; }

		# endregion "Property 7"

		# region "Property 8"
		/// <summary>
		/// Deliver-to Location
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Deliver-to Location", 8)]   
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CM_LA1")]   
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "LA1")]   
		
		public LA1  DelivertoLocation { get; set; }

		# endregion "Property 8"

		# region "Property 9"
		/// <summary>
		/// Allow Substitutions
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Allow Substitutions", 9)]   
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID")]   
		
		[AllowSubstitution]
		public string  AllowSubstitutions { get; set; }

		# endregion "Property 9"

		# region "Property 10"
		/// <summary>
		/// Requested Dispense Code
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Requested Dispense Code", 10)]   
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedDispenseCode { get; set; }

		# endregion "Property 10"

		# region "Property 11"
		/// <summary>
		/// Requested Dispense Amount
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Requested Dispense Amount", 11)]   
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  RequestedDispenseAmount { get; set; }

		# endregion "Property 11"

		# region "Property 12"
		/// <summary>
		/// Requested Dispense Units
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Requested Dispense Units", 12)]   
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedDispenseUnits { get; set; }

		# endregion "Property 12"

		# region "Property 13"
		/// <summary>
		/// Number Of Refills
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Number Of Refills", 13)]   
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  NumberOfRefills { get; set; }

		# endregion "Property 13"

		# region "Property 14"
		/// <summary>
		/// Ordering Provider's DEA Number
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Ordering Provider's DEA Number", 14)]   
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CN")]   
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XCN")]   
		
		public XCN[]  OrderingProvidersDEANumber { get; set; }

		# endregion "Property 14"

		# region "Property 15"
		/// <summary>
		/// Pharmacist/Treatment Supplier's Verifier ID
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Pharmacist/Treatment Supplier's Verifier ID", 15)]   
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CN")]   
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "XCN")]   
		
		public XCN[]  PharmacistTreatmentSuppliersVerifierID { get; set; }

		# endregion "Property 15"

		# region "Property 16"
		/// <summary>
		/// Needs Human Review
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Needs Human Review", 16)]   
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]   
		
		[YesnoIndicator]
		public string  NeedsHumanReview { get; set; }

		# endregion "Property 16"

		# region "Property 17"
		/// <summary>
		/// Requested Give Per (Time Unit)
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Requested Give Per (Time Unit)", 17)]   
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "ST")]   
		
		public string  RequestedGivePerTimeUnit { get; set; }

		# endregion "Property 17"

		# region "Property 18"
		/// <summary>
		/// Requested Give Strength
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Requested Give Strength", 18)]   
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  RequestedGiveStrength { get; set; }

		# endregion "Property 18"

		# region "Property 19"
		/// <summary>
		/// Requested Give Strength Units
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Requested Give Strength Units", 19)]   
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedGiveStrengthUnits { get; set; }

		# endregion "Property 19"

		# region "Property 20"
		/// <summary>
		/// Indication
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Indication", 20)]   
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE[]  Indication { get; set; }

		# endregion "Property 20"

		# region "Property 21"
		/// <summary>
		/// Requested Give Rate Amount
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Requested Give Rate Amount", 21)]   
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ST")]   
		
		public string  RequestedGiveRateAmount { get; set; }

		# endregion "Property 21"

		# region "Property 22"
		/// <summary>
		/// Requested Give Rate Units
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Requested Give Rate Units", 22)]   
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedGiveRateUnits { get; set; }

		# endregion "Property 22"

		# region "Property 23"
		/// <summary>
		/// Total Daily Dose
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Total Daily Dose", 23)]   
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CQ")]   
		
		public CQ  TotalDailyDose { get; set; }

		# endregion "Property 23"

		# region "Property 24"
		/// <summary>
		/// Supplementary Code
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Supplementary Code", 24)]   
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "CE")]   
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE[]  SupplementaryCode { get; set; }

		# endregion "Property 24"

		# region "Property 25"
		/// <summary>
		/// Requested Drug Strength Volume
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Requested Drug Strength Volume", 25)]   
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  RequestedDrugStrengthVolume { get; set; }

		# endregion "Property 25"

		# region "Property 26"
		/// <summary>
		/// Requested Drug Strength Volume Units
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Requested Drug Strength Volume Units", 26)]   
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  RequestedDrugStrengthVolumeUnits { get; set; }

		# endregion "Property 26"

		# region "Property 27"
		/// <summary>
		/// Pharmacy Order Type
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Pharmacy Order Type", 27)]   
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "ID")]   
		
		[PharmacyOrderTypes]
		public string  PharmacyOrderType { get; set; }

		# endregion "Property 27"

		# region "Property 28"
		/// <summary>
		/// Dispensing Interval
		/// </summary>
		[DataMember]
		[PropertyClassification("28 Dispensing Interval", 28)]   
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "NM")]   
		
		public NM  DispensingInterval { get; set; }

		# endregion "Property 28"

		# region "Property 29"
		/// <summary>
		/// Medication Instance Identifier
		/// </summary>
		[DataMember]
		[PropertyClassification("29 Medication Instance Identifier", 29)]   
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "EI")]   
		
		public EI  MedicationInstanceIdentifier { get; set; }

		# endregion "Property 29"

		# region "Property 30"
		/// <summary>
		/// Segment Instance Identifier
		/// </summary>
		[DataMember]
		[PropertyClassification("30 Segment Instance Identifier", 30)]   
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "EI")]   
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "EI")]   
		
		public EI  SegmentInstanceIdentifier { get; set; }

		# endregion "Property 30"

		# region "Property 31"
		/// <summary>
		/// Mood Code
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Mood Code", 31)]   
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CNE")]   
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CNE")]   
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CNE")]   
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CNE")]   
		
		[MoodCodes]
		public CNE  MoodCode { get; set; }

		# endregion "Property 31"

		# region "Property 32"
		/// <summary>
		/// Dispensing Pharmacy
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Dispensing Pharmacy", 32)]   
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "CWE")]   
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "CWE")]   
		
		[notableforCE]
		public CWE  DispensingPharmacy { get; set; }

		# endregion "Property 32"

		# region "Property 33"
		/// <summary>
		/// Dispensing Pharmacy Address
		/// </summary>
		[DataMember]
		[PropertyClassification("33 Dispensing Pharmacy Address", 33)]   
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "XAD")]   
		
		public XAD  DispensingPharmacyAddress { get; set; }

		# endregion "Property 33"

		# region "Property 34"
		/// <summary>
		/// Deliver-to Patient Location
		/// </summary>
		[DataMember]
		[PropertyClassification("34 Deliver-to Patient Location", 34)]   
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "PL")]   
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "PL")]   
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "PL")]   
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "PL")]   
		
		public PL  DelivertoPatientLocation { get; set; }

		# endregion "Property 34"

		# region "Property 35"
		/// <summary>
		/// Deliver-to Address
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Deliver-to Address", 35)]   
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "XAD")]   
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "XAD")]   
		
		public XAD  DelivertoAddress { get; set; }

		# endregion "Property 35"

		# region "Property 36"
		/// <summary>
		/// Pharmacy Phone Number
		/// </summary>
		[DataMember]
		[PropertyClassification("36 Pharmacy Phone Number", 36)]   
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "XTN")]   
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "XTN")]   
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "XTN")]   
		
		public XTN[]  PharmacyPhoneNumber { get; set; }

		# endregion "Property 36"

		# region "Property 37"
		/// <summary>
		/// AdditionalValue1
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 37)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue1 { get; set; }

		# endregion "Property 37"

		# region "Property 38"
		/// <summary>
		/// AdditionalValue2
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 38)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue2 { get; set; }

		# endregion "Property 38"

		# region "Property 39"
		/// <summary>
		/// AdditionalValue3
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 39)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue3 { get; set; }

		# endregion "Property 39"

		# region "Property 40"
		/// <summary>
		/// AdditionalValue4
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 40)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue4 { get; set; }

		# endregion "Property 40"

		# region "Property 41"
		/// <summary>
		/// AdditionalValue5
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 41)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue5 { get; set; }

		# endregion "Property 41"

		# region "Property 42"
		/// <summary>
		/// AdditionalValue6
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 42)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue6 { get; set; }

		# endregion "Property 42"

		# region "Property 43"
		/// <summary>
		/// AdditionalValue7
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 43)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue7 { get; set; }

		# endregion "Property 43"

		# region "Property 44"
		/// <summary>
		/// AdditionalValue8
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 44)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue8 { get; set; }

		# endregion "Property 44"

		# region "Property 45"
		/// <summary>
		/// AdditionalValue9
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue9", 45)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue9 { get; set; }

		# endregion "Property 45"

		# region "Property 46"
		/// <summary>
		/// AdditionalValue10
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 46)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue10 { get; set; }

		# endregion "Property 46"

		# region "Property 47"
		/// <summary>
		/// AdditionalValue11
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue11", 47)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue11 { get; set; }

		# endregion "Property 47"

		# region "Property 48"
		/// <summary>
		/// AdditionalValue12
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 48)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue12 { get; set; }

		# endregion "Property 48"

		# region "Property 49"
		/// <summary>
		/// AdditionalValue13
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue13", 49)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue13 { get; set; }

		# endregion "Property 49"

		# region "Property 50"
		/// <summary>
		/// AdditionalValue14
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 50)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue14 { get; set; }

		# endregion "Property 50"

		# region "Property 51"
		/// <summary>
		/// AdditionalValue15
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue15", 51)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue15 { get; set; }

		# endregion "Property 51"

		# region "Property 52"
		/// <summary>
		/// AdditionalValue16
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 52)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue16 { get; set; }

		# endregion "Property 52"

		# region "Property 53"
		/// <summary>
		/// AdditionalValue17
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue17", 53)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue17 { get; set; }

		# endregion "Property 53"

		# region "Property 54"
		/// <summary>
		/// AdditionalValue18
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 54)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue18 { get; set; }

		# endregion "Property 54"

		# region "Property 55"
		/// <summary>
		/// AdditionalValue19
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue19", 55)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue19 { get; set; }

		# endregion "Property 55"

		# region "Property 56"
		/// <summary>
		/// AdditionalValue20
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 56)]   
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]   
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]   
		
		public string  AdditionalValue20 { get; set; }

		# endregion "Property 56"


        #region Parser and Serializer
        /// <summary>
        /// Fills fields 1–36 from one segment's text. The text must be non-null, because Split is
        /// called on it directly and a null reference throws. Index 0 of the split holds the
        /// segment ID, so array index n maps to field n. With '|' as separator, "RXO|X1|5" puts
        /// "X1" at index 1 for RequestedGiveCode and "5" at index 2 for RequestedGiveAmountMinimum.
        /// All 36 properties are reassigned on each call, so reusing an instance replaces earlier
        /// values, while AdditionalValue1–20 keep theirs.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // String.Split returns the whole string as a single element when no separator occurs.
            // A bare "RXO" therefore gives a one-element array, and every field position requested
            // below lies past its end.
            string[] segmentDataSplitted = segmentTextData.Split(options.FieldSep);

            // Problems are recorded, not thrown, and the assignments below run in every case. A
            // full segment splits into at most 37 elements, the ID plus fields 1–36, which matches
            // the 37 items GetER7 emits. Thirty-eight or more elements means text beyond field 36,
            // which nothing below reads. The new one-element array replaces any earlier
            // parserErrors content rather than adding to it.
            if (segmentDataSplitted == null || segmentDataSplitted.Length == 0) { parserErrors = new string[] { "RXO segment data missing." }; }
            else if (segmentDataSplitted.Length > 37) { parserErrors = new string[] { "Data is being LOST: RXO has too much data." }; }


            # region "Property 1"
			// Field 1 is always requested as CWE, whatever version the message uses. The
			// attributes name CE for v2.3 through v2.5.1, but this call does not switch type by
			// version. The cast on the helper's object result lets null through, while a non-null
			// object of another type would throw InvalidCastException.
			RequestedGiveCode = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 1, options, typeof (CWE), "RXO.1");

             # endregion "Property 1"     


            # region "Property 2"
			// The minimum give amount is read as NM. The tag passed with each call is "RXO." plus
			// the same number given as the position, and the two must be kept in step when fields
			// are added or moved.
			RequestedGiveAmountMinimum = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 2, options, typeof (NM), "RXO.2");

             # endregion "Property 2"     


            # region "Property 3"
			// The maximum is parsed on its own, like field 2. Nothing here compares it with the
			// minimum or requires both to be present, so a maximum below the minimum is stored as
			// given.
			RequestedGiveAmountMaximum = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 3, options, typeof (NM), "RXO.3");

             # endregion "Property 3"     


            # region "Property 4"
			// Units for the amounts in fields 2 and 3, requested as CWE. Each call reads only its
			// own index, so a missing units value does not change how the amounts were parsed.
			RequestedGiveUnits = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 4, options, typeof (CWE), "RXO.4");

             # endregion "Property 4"     


            # region "Property 5"
			// The dosage form reads index 5 as CWE, following the same cast-and-assign pattern as
			// the other single coded fields.
			RequestedDosageForm = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 5, options, typeof (CWE), "RXO.5");

             # endregion "Property 5"     


            # region "Property 6"
			// This repeating field uses the generic array helper instead of a cast. The type
			// argument CWE must match the property's element type, because the result is assigned
			// without a conversion.
			ProvidersPharmacyInstructions = ParseTextAtPositionIntoDataArray<CWE>(segmentDataSplitted, 6, options, "RXO.6");

             # endregion "Property 6"     


            # region "Property 7"
			// Parsed like field 6 but from index 7. Each instruction array reads only its own
			// position, so the two calls do not depend on each other's order.
			ProvidersAdministrationInstructions = ParseTextAtPositionIntoDataArray<CWE>(segmentDataSplitted, 7, options, "RXO.7");

             # endregion "Property 7"     


            # region "Property 8"
			// The deliver-to location is read as LA1 for every version, even though the v2.3
			// attribute names CM_LA1. The attributes list no entry for v2.8 or v2.8.1, but this
			// call is made regardless of version.
			DelivertoLocation = (LA1) ParseTextAtPositionIntoData(segmentDataSplitted, 8, options, typeof (LA1), "RXO.8");

             # endregion "Property 8"     


            # region "Property 9"
			// ID-type fields are requested as typeof(string) and stored as plain text. The cast to
			// string lets null through and would throw if the helper returned some other type.
			AllowSubstitutions = (string) ParseTextAtPositionIntoData(segmentDataSplitted, 9, options, typeof (string), "RXO.9");

             # endregion "Property 9"     


            # region "Property 10"
			// The dispense code is read as CWE from index 10. This starts the dispense group that
			// the next three fields complete.
			RequestedDispenseCode = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 10, options, typeof (CWE), "RXO.10");

             # endregion "Property 10"     


            # region "Property 11"
			// The dispense amount is read as NM. As with the give amounts, no check ties it to the
			// units in field 12.
			RequestedDispenseAmount = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 11, options, typeof (NM), "RXO.11");

             # endregion "Property 11"     


            # region "Property 12"
			// Dispense units are read as CWE from index 12. The value is independent of field 11
			// during parsing.
			RequestedDispenseUnits = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 12, options, typeof (CWE), "RXO.12");

             # endregion "Property 12"     


            # region "Property 13"
			// The refill count is read as NM. Nothing here limits the value to a range or to whole
			// numbers.
			NumberOfRefills = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 13, options, typeof (NM), "RXO.13");

             # endregion "Property 13"     


            # region "Property 14"
			// Read as an XCN array for every version, although the v2.3 attribute marks this field
			// as a single, non-repeating CN. A v2.3 value therefore still ends up in an array.
			OrderingProvidersDEANumber = ParseTextAtPositionIntoDataArray<XCN>(segmentDataSplitted, 14, options, "RXO.14");

             # endregion "Property 14"     


            # region "Property 15"
			// Same treatment as field 14: the v2.3 attribute says non-repeating CN, but the value
			// is always parsed through the XCN array helper.
			PharmacistTreatmentSuppliersVerifierID = ParseTextAtPositionIntoDataArray<XCN>(segmentDataSplitted, 15, options, "RXO.15");

             # endregion "Property 15"     


            # region "Property 16"
			// Stored as text exactly as the helper returns it. This method does not check it
			// against any value set.
			NeedsHumanReview = (string) ParseTextAtPositionIntoData(segmentDataSplitted, 16, options, typeof (string), "RXO.16");

             # endregion "Property 16"     


            # region "Property 17"
			// The time unit is an ST field and is kept as a string. No parsing into a duration
			// happens here, so any text is accepted.
			RequestedGivePerTimeUnit = (string) ParseTextAtPositionIntoData(segmentDataSplitted, 17, options, typeof (string), "RXO.17");

             # endregion "Property 17"     


            # region "Property 18"
			// The strength is read as NM. It is paired with the units in field 19 only by
			// position; no link between them is enforced here.
			RequestedGiveStrength = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 18, options, typeof (NM), "RXO.18");

             # endregion "Property 18"     


            # region "Property 19"
			// Strength units are read as CWE from index 19, with the same per-version CE/CWE
			// mismatch as the other coded fields.
			RequestedGiveStrengthUnits = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 19, options, typeof (CWE), "RXO.19");

             # endregion "Property 19"     


            # region "Property 20"
			// Indication is non-repeating under v2.3 and repeating from v2.3.1 on. It is always
			// read through the array helper, so the property is an array in every version.
			Indication = ParseTextAtPositionIntoDataArray<CWE>(segmentDataSplitted, 20, options, "RXO.20");

             # endregion "Property 20"     


            # region "Property 21"
			// The rate amount is an ST field and is stored as text, unlike the NM amounts
			// elsewhere. No numeric parsing happens for it in this method.
			RequestedGiveRateAmount = (string) ParseTextAtPositionIntoData(segmentDataSplitted, 21, options, typeof (string), "RXO.21");

             # endregion "Property 21"     


            # region "Property 22"
			// Rate units are read as CWE. They are independent of the text rate amount in field
			// 21.
			RequestedGiveRateUnits = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 22, options, typeof (CWE), "RXO.22");

             # endregion "Property 22"     


            # region "Property 23"
			// CQ is a composite quantity. The attributes start at v2.3.1, but the call is still
			// made for older messages, whose split simply ends sooner.
			TotalDailyDose = (CQ) ParseTextAtPositionIntoData(segmentDataSplitted, 23, options, typeof (CQ), "RXO.23");

             # endregion "Property 23"     


            # region "Property 24"
			// Supplementary codes repeat and first appear at v2.4 in the attributes. They are read
			// through the CWE array helper.
			SupplementaryCode = ParseTextAtPositionIntoDataArray<CWE>(segmentDataSplitted, 24, options, "RXO.24");

             # endregion "Property 24"     


            # region "Property 25"
			// This is the first of fields 25–28, which the attributes introduce at v2.5. The
			// volume is read as NM.
			RequestedDrugStrengthVolume = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 25, options, typeof (NM), "RXO.25");

             # endregion "Property 25"     


            # region "Property 26"
			// Volume units have CWE listed from v2.5, with no CE entry in the attributes. The call
			// requests CWE.
			RequestedDrugStrengthVolumeUnits = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 26, options, typeof (CWE), "RXO.26");

             # endregion "Property 26"     


            # region "Property 27"
			// The order type is an ID field, stored as text like fields 9 and 16.
			PharmacyOrderType = (string) ParseTextAtPositionIntoData(segmentDataSplitted, 27, options, typeof (string), "RXO.27");

             # endregion "Property 27"     


            # region "Property 28"
			// The dispensing interval is read as NM and is not interpreted further in this method.
			DispensingInterval = (NM) ParseTextAtPositionIntoData(segmentDataSplitted, 28, options, typeof (NM), "RXO.28");

             # endregion "Property 28"     


            # region "Property 29"
			// Fields 29–35 appear from v2.6 in the attributes. The medication instance identifier
			// is read as EI.
			MedicationInstanceIdentifier = (EI) ParseTextAtPositionIntoData(segmentDataSplitted, 29, options, typeof (EI), "RXO.29");

             # endregion "Property 29"     


            # region "Property 30"
			// The segment instance identifier is also EI, and is parsed independently of field 29.
			SegmentInstanceIdentifier = (EI) ParseTextAtPositionIntoData(segmentDataSplitted, 30, options, typeof (EI), "RXO.30");

             # endregion "Property 30"     


            # region "Property 31"
			// The only CNE field in the segment. It is requested as typeof(CNE) and cast to match
			// the property.
			MoodCode = (CNE) ParseTextAtPositionIntoData(segmentDataSplitted, 31, options, typeof (CNE), "RXO.31");

             # endregion "Property 31"     


            # region "Property 32"
			// The dispensing pharmacy is read as CWE from index 32.
			DispensingPharmacy = (CWE) ParseTextAtPositionIntoData(segmentDataSplitted, 32, options, typeof (CWE), "RXO.32");

             # endregion "Property 32"     


            # region "Property 33"
			// The pharmacy address is read as XAD. Fields 33 and 35 share this type but read
			// different indices.
			DispensingPharmacyAddress = (XAD) ParseTextAtPositionIntoData(segmentDataSplitted, 33, options, typeof (XAD), "RXO.33");

             # endregion "Property 33"     


            # region "Property 34"
			// The deliver-to patient location is read as PL from index 34.
			DelivertoPatientLocation = (PL) ParseTextAtPositionIntoData(segmentDataSplitted, 34, options, typeof (PL), "RXO.34");

             # endregion "Property 34"     


            # region "Property 35"
			// The deliver-to address is read as XAD from index 35, separately from the pharmacy
			// address in field 33.
			DelivertoAddress = (XAD) ParseTextAtPositionIntoData(segmentDataSplitted, 35, options, typeof (XAD), "RXO.35");

             # endregion "Property 35"     


            # region "Property 36"
			// This is the last field read, and its attributes start at v2.7. Index 36 is the
			// highest index of a 37-element split, the largest split the length check above
			// accepts without an error.
			PharmacyPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(segmentDataSplitted, 36, options, "RXO.36");

             # endregion "Property 36"     

        }

        /// <summary>
        /// Produces the segment text: the ID, then fields 1–36, joined by options.FieldSep. Each
        /// field is converted by a helper or, for string fields, taken as stored. The result always
        /// has 37 items and therefore 36 separators. With '|', field 1 set to X and the helpers
        /// yielding empty or null for the rest, the output is "RXO|X" followed by 35 more '|'.
        /// Trailing empty fields are not trimmed here.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // A list index is a field number: index 0 holds the ID and index n holds field n. The
            // order of the Add calls must therefore match the indices ConsumeTextSegment reads.
            var serializedItems = new List<string>();

            // The literal ID fills index 0, the slot ConsumeTextSegment skips when it reads
            // fields.
            serializedItems.Add("RXO");
            // Single composite fields go through GetER7TextForSegmentPart with the same options
            // used for joining, so nested separators are taken from the same source.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveCode, options));   


            // Field 2 takes index 2. Inserting or dropping a call anywhere in this sequence shifts
            // every later field to the wrong number.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveAmountMinimum, options));   


            // Field 3, the maximum, is converted the same way as the minimum before it.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveAmountMaximum, options));   


            // Field 4 is converted by the same helper as the other single composite fields.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveUnits, options));   


            // Field 5 is converted the same way and closes the single fields that come before the
            // first repeating field.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDosageForm, options));   


			// Repeating fields use GetER7TextForSegmentArrayPart. It produces one string for the
			// whole array, so the field still takes exactly one list slot.
			serializedItems.Add(GetER7TextForSegmentArrayPart(ProvidersPharmacyInstructions, options));
  

			// Field 7 is the second array, and it too takes a single slot.
			serializedItems.Add(GetER7TextForSegmentArrayPart(ProvidersAdministrationInstructions, options));
  

            // Field 8 is converted through the single-part helper as LA1.
            serializedItems.Add(GetER7TextForSegmentPart(DelivertoLocation, options));   

            // ID and ST fields are added as stored, without a helper. A null string becomes an
            // empty field because string.Join treats null elements as empty strings.
            serializedItems.Add(AllowSubstitutions);

            // Field 10 starts the dispense group, each value converted individually.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDispenseCode, options));   


            // Field 11 is converted through the same helper as the other NM amounts.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDispenseAmount, options));   


            // Field 12 takes index 12.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDispenseUnits, options));   


            // Field 13 is converted as NM.
            serializedItems.Add(GetER7TextForSegmentPart(NumberOfRefills, options));   


			// Field 14 is serialized as an array in every case, matching how it is parsed.
			serializedItems.Add(GetER7TextForSegmentArrayPart(OrderingProvidersDEANumber, options));
  

			// Field 15 is likewise always written through the array helper.
			serializedItems.Add(GetER7TextForSegmentArrayPart(PharmacistTreatmentSuppliersVerifierID, options));
  

            // Field 16 is raw text, and null is written as an empty field.
            serializedItems.Add(NeedsHumanReview);

            // Field 17 is raw text, added as stored.
            serializedItems.Add(RequestedGivePerTimeUnit);

            // Field 18 is converted through the single-part helper.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveStrength, options));   


            // Field 19 follows the strength value it qualifies.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveStrengthUnits, options));   


			// Field 20 is always written as an array, matching the parser's use of the array
			// helper.
			serializedItems.Add(GetER7TextForSegmentArrayPart(Indication, options));
  
            // Field 21 is raw text; its value is not formatted as a number here.
            serializedItems.Add(RequestedGiveRateAmount);

            // Field 22 is converted through the single-part helper.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedGiveRateUnits, options));   


            // Field 23, the CQ composite, goes through the single-part helper.
            serializedItems.Add(GetER7TextForSegmentPart(TotalDailyDose, options));   


			// Field 24 is a repeating code list and takes one slot.
			serializedItems.Add(GetER7TextForSegmentArrayPart(SupplementaryCode, options));
  

            // Field 25 is converted as NM.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDrugStrengthVolume, options));   


            // Field 26 takes index 26.
            serializedItems.Add(GetER7TextForSegmentPart(RequestedDrugStrengthVolumeUnits, options));   

            // Field 27 is raw text, and null is written as an empty field.
            serializedItems.Add(PharmacyOrderType);

            // Field 28 is converted through the helper.
            serializedItems.Add(GetER7TextForSegmentPart(DispensingInterval, options));   


            // Fields 29 and 30 are both EI and must keep this order to land at their own indices.
            serializedItems.Add(GetER7TextForSegmentPart(MedicationInstanceIdentifier, options));   


            // Field 30 takes index 30.
            serializedItems.Add(GetER7TextForSegmentPart(SegmentInstanceIdentifier, options));   


            // Field 31, the CNE value, is converted through the single-part helper.
            serializedItems.Add(GetER7TextForSegmentPart(MoodCode, options));   


            // Field 32 takes index 32.
            serializedItems.Add(GetER7TextForSegmentPart(DispensingPharmacy, options));   


            // Field 33 is the first of the two XAD fields.
            serializedItems.Add(GetER7TextForSegmentPart(DispensingPharmacyAddress, options));   


            // Field 34 is converted as PL.
            serializedItems.Add(GetER7TextForSegmentPart(DelivertoPatientLocation, options));   


            // Field 35 is the second XAD field.
            serializedItems.Add(GetER7TextForSegmentPart(DelivertoAddress, options));   


			// Field 36 is the final array, bringing the list to 37 items.
			serializedItems.Add(GetER7TextForSegmentArrayPart(PharmacyPhoneNumber, options));
  



            // FieldSep is converted with ToString so it can serve as the join separator. No
            // segment terminator is appended in this method.
            return string.Join(options.FieldSep.ToString(), serializedItems.ToArray());
        }
        #endregion


	}
}
