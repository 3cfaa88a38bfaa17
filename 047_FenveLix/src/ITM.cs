/*
 * Converts one HL7 ITM segment between its field-separated text and a set of typed properties.
 * ConsumeTextSegment splits the text on options.FieldSep and fills fields 1 to 33 from the split
 * positions of the same number, skipping index 0. GetER7 goes back the other way: it writes "ITM"
 * first, then the same 33 properties in the same order, joined with that separator. Because both
 * methods rely on position, the parse calls, the GetER7 Add calls and the HL7Field position
 * numbers must stay in step. The AdditionalValue1 to AdditionalValue20 properties carry
 * serialization and classification attributes, but neither method reads or writes them.
 */
using System;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	
	/// <summary>
	/// HL7 segment: ITM
	/// </summary>
	
	[DataContract]
	public class ITM:AbstractSegment
	{
		/// <summary>
		/// Field 1 is the only property whose HL7Field attributes set HL7Required.True, and they do
		/// so for all four listed versions. ConsumeTextSegment fills it from split index 1 without
		/// checking for presence, so an empty or missing value does not add a parser error here.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Item Identifier", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public EI ItemIdentifier
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 2 is a plain string, with no custom type. The parse asks for typeof(string), and
		/// GetER7 adds the value directly instead of passing it through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Item Description", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public string ItemDescription
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 3 is a single, non-repeating CWE that is optional in every listed version. Its
		/// value comes from split index 3 and is written as the fourth entry of the ER7 list, after
		/// "ITM".
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Item Status", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[ItemStatus]
		public CWE ItemStatus
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 4 has the same shape as field 3. It is read from split index 4, and it also
		/// carries its own marker attribute next to the HL7Field list.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Item Type", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[ItemType]
		public CWE ItemType
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 5 is a CWE with no extra marker attribute, unlike fields 3 and 4. The
		/// classification attribute uses order 5 to match its HL7 position.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Item Category", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ItemCategory
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 6 is the first of several CNE properties that share the ExpandedYesnoIndicator
		/// attribute. The others are fields 11, 14, 17, 22, 23, 24, 26, 30 and 31.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Subject to Expiration Indicator", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE SubjecttoExpirationIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 7 uses the same EI type as field 1 but is optional. It is parsed from split index
		/// 7.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Manufacturer Identifier", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ManufacturerIdentifier
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 8 is a raw string, like field 2. GetER7 adds it unchanged, so a null here becomes
		/// an empty field in the joined text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Manufacturer Name", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string ManufacturerName
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 9 is also a raw string. It sits between two typed fields, so its Add call must
		/// stay in position 9 of the ER7 list.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Manufacturer Catalog Number", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
		public string ManufacturerCatalogNumber
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 10 is an optional CWE that is read from split index 10 and written as entry 10
		/// after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Manufacturer Labeler Identification Code", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ManufacturerLabelerIdentificationCode
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 11 is a CNE indicator, one of the ExpandedYesnoIndicator group, parsed from split
		/// index 11.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Patient Chargeable Indicator", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE PatientChargeableIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 12 is a CWE with its own TransactionCode marker attribute. It is read from split
		/// index 12.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 Transaction Code", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[TransactionCode]
		public CWE TransactionCode
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 13 is the only CP-typed property in the segment. It is parsed with typeof(CP) and
		/// cast to CP, so the requested type and the cast must change together.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 Transaction amount - unit", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CP")]
		public CP Transactionamountunit
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 14 is a CNE indicator in the ExpandedYesnoIndicator group. It is read from split
		/// index 14.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Stocked Item Indicator", 14)]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE StockedItemIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 15 is declared non-repeating, so it is parsed with the single-value helper even
		/// though its name is plural.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("15 Supply Risk Codes", 15)]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[SupplyRiskCodes]
		public CWE SupplyRiskCodes
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 16 is the first repeating field: its HL7Field attributes set HL7Repeat.True. It is
		/// therefore an XON array, read through ParseTextAtPositionIntoDataArray&lt;XON&gt; and
		/// written through GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 Approving Regulatory Agency", 16)]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XON")]
		[ApprovingRegulatoryAgency]
		public XON[] ApprovingRegulatoryAgency
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 17 is a single CNE indicator in the ExpandedYesnoIndicator group. It lies between
		/// the two repeating fields 16 and 18.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("17 Latex Indicator", 17)]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE LatexIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 18 repeats (HL7Repeat.True) and so holds a CWE array. It uses the generic array
		/// parse with no typeof argument and no cast.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("18 Ruling Act", 18)]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[RulingAct]
		public CWE[] RulingAct
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 19: the v26 attribute lists IS while v27 to v281 list CWE. The property and its
		/// parse call use CWE whatever version the options carry.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("19 Item Natural Account Code", 19)]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[ItemNaturalAccountCode]
		public CWE ItemNaturalAccountCode
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 20 names the type with its full WelriFen.DataTypes.NM path. The parse call's
		/// typeof and cast use the same full name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("20 Approved To Buy Quantity", 20)]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM ApprovedToBuyQuantity
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 21 is the only MO-typed property. It is parsed from split index 21 and written as
		/// entry 21.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("21 Approved To Buy Price", 21)]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "MO")]
		public MO ApprovedToBuyPrice
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 22 is a CNE indicator in the ExpandedYesnoIndicator group, read from split index
		/// 22.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 Taxable Item Indicator", 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE TaxableItemIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 23 is a CNE indicator with the same attribute set as field 22, read from split
		/// index 23.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("23 Freight Charge Indicator", 23)]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE FreightChargeIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 24 is a CNE indicator. It is kept separate from field 25, which is an EI, and each
		/// has its own parse and Add call.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("24 Item Set Indicator", 24)]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE ItemSetIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 25 is an optional EI with no marker attribute. It is parsed from split index 25.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("25 Item Set Identifier", 25)]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ItemSetIdentifier
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 26 is a CNE indicator in the ExpandedYesnoIndicator group, read from split index
		/// 26.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("26 Track Department Usage Indicator", 26)]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE TrackDepartmentUsageIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 27 is a single CNE. Its modifiers are held in the separate repeating field 28.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("27 Procedure Code", 27)]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[ProcedureCode]
		public CNE ProcedureCode
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 28 is the third and last repeating field, alongside 16 and 18. It is a CNE array
		/// that is parsed and written with the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("28 Procedure Code Modifier", 28)]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "CNE")]
		[ProcedureCodeModifier]
		public CNE[] ProcedureCodeModifier
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 29 is the last property with HL7Field attributes for v26 and v27. Fields 30 to 33
		/// list only v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("29 Special Handling Code", 29)]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[SpecialHandlingCode]
		public CWE SpecialHandlingCode
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 30 is declared only for v28 and v281. Even so, ConsumeTextSegment and GetER7
		/// handle it without looking at any version in options.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("30 Hazardous Indicator", 30)]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE HazardousIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 31 has the same v28/v281-only declaration as field 30 and is also a CNE indicator
		/// in the ExpandedYesnoIndicator group.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("31 Sterile Indicator", 31)]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CNE")]
		[ExpandedYesnoIndicator]
		public CNE SterileIndicator
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 32 is an EI declared only for v28 and v281. It is parsed from split index 32.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("32 Material Data Safety Sheet Number", 32)]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "EI")]
		public EI MaterialDataSafetySheetNumber
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Field 33 is the highest field position handled. Its split index, 33, is the last one
		/// read, which is why the length limit in ConsumeTextSegment is 34.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("33 United Nations Standard Products and Services Code (UNSPSC)", 33)]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[CodingSystem]
		public CWE UnitedNationsStandardProductsandServicesCodeUNSPSC
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// The extra-value properties start here with classification order 34, right after field
		/// 33. Each declares HL7Field position 1 for v23 to v27 with no data type string.
		/// ConsumeTextSegment and GetER7 never touch them, so they travel only through DataContract
		/// serialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1",34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 35. It has the same position-1, v23 to v27 attribute set as
		/// AdditionalValue1 and is not parsed or emitted as ER7 text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2",35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 36. It is a serialized string only, with no entry in the ER7 field
		/// list.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3",36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 37. Like the other extra values, it is not filled from the split
		/// segment text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4",37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 38. It has the same attribute set as the preceding extra values,
		/// and no method in this class reads or writes it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5",38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 39. It is left unchanged when ConsumeTextSegment runs.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6",39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 40. It is not included in the text GetER7 produces.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7",40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 41. It is a position-1 declaration for v23 to v27 and is carried
		/// only through serialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8",41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 42. It is not mapped to any split index.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9",42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 43. It has the same unused-by-parse, unused-by-ER7 pattern as the
		/// other extra values.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10",43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 44. It is a serialized string with no text mapping in this class.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11",44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 45. ConsumeTextSegment does not assign it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12",45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 46. GetER7 does not add it to its field list.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13",46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 47. It has the same attribute set as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14",47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 48. It is carried only through DataContract serialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15",48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 49. It is not read from or written to segment text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16",49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 50. It has the same position-1, v23 to v27 attribute set as the
		/// other extra values.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17",50)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 51. Neither text method in this class references it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18",51)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 52. It is a serialized string only.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19",52)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Classification order 53, the last of the extra values. Like the others, it is outside
		/// the ER7 parse and output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20",53)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
		{
		    get;
		    set;
		}
	
		/// <summary>
		/// Fills fields 1 to 33 from one segment line in a single pass. Each split element at index
		/// n goes to the property for field n. Parser errors are recorded before any field is
		/// parsed, but they do not stop the parsing.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Element 0 is the segment name and is never assigned to a property. For example,
			// "ITM|A^B|Desc" split on '|' gives ["ITM","A^B","Desc"], so field 1 receives "A^B"
			// and field 2 receives "Desc".
			string[] fieldParsingArray = segmentTextData.Split(options.FieldSep);
			
			// Each branch assigns a new one-element parserErrors array rather than adding to an
			// existing one. Execution then continues into the field parsing below in both cases.
			if (fieldParsingArray == null || fieldParsingArray.Length == 0)
			{
				this.parserErrors = new string[]{ "ITM segment data missing." };
			}
			else if (fieldParsingArray.Length > 34)
			{
				// 34 is the segment name plus fields 1 to 33. For example, a line with a piece at
				// index 34 reaches this branch, and that piece is never read by the assignments
				// below.
				this.parserErrors = new string[]{ "Data is being LOST: ITM has too much data." };
			}
			// Every single-value call passes the split array, the field position, the requested
			// type and a "ITM.n" label, then casts the returned object. If typeof and the cast
			// disagree, the cast throws InvalidCastException when a non-null value of another type
			// is returned.
			this.ItemIdentifier = (EI)ParseTextAtPositionIntoData(fieldParsingArray, 1, options, typeof(EI), "ITM.1");
			this.ItemDescription = (string)ParseTextAtPositionIntoData(fieldParsingArray, 2, options, typeof(string), "ITM.2");
			this.ItemStatus = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 3, options, typeof(CWE), "ITM.3");
			this.ItemType = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 4, options, typeof(CWE), "ITM.4");
			this.ItemCategory = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 5, options, typeof(CWE), "ITM.5");
			this.SubjecttoExpirationIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 6, options, typeof(CNE), "ITM.6");
			this.ManufacturerIdentifier = (EI)ParseTextAtPositionIntoData(fieldParsingArray, 7, options, typeof(EI), "ITM.7");
			this.ManufacturerName = (string)ParseTextAtPositionIntoData(fieldParsingArray, 8, options, typeof(string), "ITM.8");
			this.ManufacturerCatalogNumber = (string)ParseTextAtPositionIntoData(fieldParsingArray, 9, options, typeof(string), "ITM.9");
			this.ManufacturerLabelerIdentificationCode = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 10, options, typeof(CWE), "ITM.10");
			this.PatientChargeableIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 11, options, typeof(CNE), "ITM.11");
			this.TransactionCode = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 12, options, typeof(CWE), "ITM.12");
			this.Transactionamountunit = (CP)ParseTextAtPositionIntoData(fieldParsingArray, 13, options, typeof(CP), "ITM.13");
			this.StockedItemIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 14, options, typeof(CNE), "ITM.14");
			this.SupplyRiskCodes = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 15, options, typeof(CWE), "ITM.15");
			// The repeating fields (16, 18 and 28) use the generic array helper, which returns a
			// typed array directly, so no typeof argument or cast is needed.
			this.ApprovingRegulatoryAgency = ParseTextAtPositionIntoDataArray<XON>(fieldParsingArray, 16, options, "ITM.16");
			this.LatexIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 17, options, typeof(CNE), "ITM.17");
			this.RulingAct = ParseTextAtPositionIntoDataArray<CWE>(fieldParsingArray, 18, options, "ITM.18");
			// Field 19 is parsed as CWE here for every version, including v26, whose attribute
			// lists IS.
			this.ItemNaturalAccountCode = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 19, options, typeof(CWE), "ITM.19");
			this.ApprovedToBuyQuantity = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(fieldParsingArray, 20, options, typeof(WelriFen.DataTypes.NM), "ITM.20");
			this.ApprovedToBuyPrice = (MO)ParseTextAtPositionIntoData(fieldParsingArray, 21, options, typeof(MO), "ITM.21");
			this.TaxableItemIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 22, options, typeof(CNE), "ITM.22");
			this.FreightChargeIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 23, options, typeof(CNE), "ITM.23");
			this.ItemSetIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 24, options, typeof(CNE), "ITM.24");
			this.ItemSetIdentifier = (EI)ParseTextAtPositionIntoData(fieldParsingArray, 25, options, typeof(EI), "ITM.25");
			this.TrackDepartmentUsageIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 26, options, typeof(CNE), "ITM.26");
			this.ProcedureCode = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 27, options, typeof(CNE), "ITM.27");
			this.ProcedureCodeModifier = ParseTextAtPositionIntoDataArray<CNE>(fieldParsingArray, 28, options, "ITM.28");
			this.SpecialHandlingCode = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 29, options, typeof(CWE), "ITM.29");
			// Fields 30 to 33 are parsed without any version check, so text for any version fills
			// them whenever the split array reaches these positions.
			this.HazardousIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 30, options, typeof(CNE), "ITM.30");
			this.SterileIndicator = (CNE)ParseTextAtPositionIntoData(fieldParsingArray, 31, options, typeof(CNE), "ITM.31");
			this.MaterialDataSafetySheetNumber = (EI)ParseTextAtPositionIntoData(fieldParsingArray, 32, options, typeof(EI), "ITM.32");
			// This is the last assignment, at split index 33, which matches the 34-element limit
			// checked above. Adding a field means extending both this list and that limit.
			this.UnitedNationsStandardProductsandServicesCodeUNSPSC = (CWE)ParseTextAtPositionIntoData(fieldParsingArray, 33, options, typeof(CWE), "ITM.33");
	
			
		}
	
		/// <summary>
		/// Rebuilds the segment text from the current property values, in the same field order that
		/// ConsumeTextSegment reads. Joining with options.FieldSep means text produced here splits
		/// back into the same positions when the separator matches.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index equals the HL7 field number because entry 0 holds the segment name.
			// Inserting, removing or reordering an Add call shifts every later field.
			var fields1 = new System.Collections.Generic.List<string>();
			fields1.Add("ITM");
			// Typed values are converted through GetER7TextForSegmentPart with the same options
			// that provide the separator.
			fields1.Add(GetER7TextForSegmentPart(this.ItemIdentifier, options));
			// String fields (2, 8 and 9) are added as they are, with no conversion call.
			fields1.Add(this.ItemDescription);
			fields1.Add(GetER7TextForSegmentPart(this.ItemStatus, options));
			fields1.Add(GetER7TextForSegmentPart(this.ItemType, options));
			fields1.Add(GetER7TextForSegmentPart(this.ItemCategory, options));
			fields1.Add(GetER7TextForSegmentPart(this.SubjecttoExpirationIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.ManufacturerIdentifier, options));
			fields1.Add(this.ManufacturerName);
			fields1.Add(this.ManufacturerCatalogNumber);
			fields1.Add(GetER7TextForSegmentPart(this.ManufacturerLabelerIdentificationCode, options));
			fields1.Add(GetER7TextForSegmentPart(this.PatientChargeableIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.TransactionCode, options));
			fields1.Add(GetER7TextForSegmentPart(this.Transactionamountunit, options));
			fields1.Add(GetER7TextForSegmentPart(this.StockedItemIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.SupplyRiskCodes, options));
			// Repeating fields go through GetER7TextForSegmentArrayPart, which turns the whole
			// array into the text for one field position.
			fields1.Add(GetER7TextForSegmentArrayPart(this.ApprovingRegulatoryAgency, options));
			fields1.Add(GetER7TextForSegmentPart(this.LatexIndicator, options));
			fields1.Add(GetER7TextForSegmentArrayPart(this.RulingAct, options));
			fields1.Add(GetER7TextForSegmentPart(this.ItemNaturalAccountCode, options));
			fields1.Add(GetER7TextForSegmentPart(this.ApprovedToBuyQuantity, options));
			fields1.Add(GetER7TextForSegmentPart(this.ApprovedToBuyPrice, options));
			fields1.Add(GetER7TextForSegmentPart(this.TaxableItemIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.FreightChargeIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.ItemSetIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.ItemSetIdentifier, options));
			fields1.Add(GetER7TextForSegmentPart(this.TrackDepartmentUsageIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.ProcedureCode, options));
			fields1.Add(GetER7TextForSegmentArrayPart(this.ProcedureCodeModifier, options));
			fields1.Add(GetER7TextForSegmentPart(this.SpecialHandlingCode, options));
			fields1.Add(GetER7TextForSegmentPart(this.HazardousIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.SterileIndicator, options));
			fields1.Add(GetER7TextForSegmentPart(this.MaterialDataSafetySheetNumber, options));
			// Field 33 is the final entry, so the list always holds 34 items: the name plus 33
			// fields.
			fields1.Add(GetER7TextForSegmentPart(this.UnitedNationsStandardProductsandServicesCodeUNSPSC, options));
			// Because there are always 34 entries, the result always contains 33 separators and
			// trailing empty fields are not trimmed. string.Join writes a null entry, such as an
			// unset string field, as an empty field.
			return string.Join(options.FieldSep.ToString(), fields1.ToArray());
		}
		
	}
}
