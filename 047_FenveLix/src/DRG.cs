/*
 * Models one HL7 DRG segment as a serializable object with thirty-three typed fields and twenty
 * extra string slots, and converts it to and from one line of delimited text. ConsumeTextSegment
 * splits a raw segment line on the configured field separator and records a parser error when the
 * entry count is out of range. It then fills each property from its numeric position through the
 * inherited ParseTextAtPositionIntoData helper. GetER7 walks the same thirty-three properties in
 * the same order and renders each one through GetER7TextForSegmentPart, except the plain strings,
 * which it adds as they are. It joins the results behind the literal segment name. Because a
 * field's position in the split array and its index in the output list are the same number, the
 * parse calls and the Add calls must stay in matching order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
	/// <summary>
	/// Every property below carries [DataMember], so the data-contract serializer carries all
	/// fifty-three of them, the AdditionalValue slots included. The parse and render helpers and
	/// parserErrors are not declared in this class; they come from the AbstractSegment base.
	/// </summary>
	[DataContract]
	public class DRG : AbstractSegment
	{
		/// <summary>
		/// DRG.1 sits at position 1 in every listed version. Its attribute type name changes from
		/// CE_0055 in v23 to v24, to CE in v25 and v251, and to CNE from v26 on. The property and
		/// the parse call always use CNE, so text from an older version is still parsed into a CNE
		/// object.
		/// </summary>
		[DataMember]
		[PropertyClassification( "1 Diagnostic Related Group", 1 )]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CE_0055" )]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "CE_0055" )]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE_0055" )]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CNE" )]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CNE" )]
		[HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CNE" )]
		[HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CNE" )]
		[DiagnosisRelatedGroup]
		public CNE DiagnosticRelatedGroup { get; set; }

		/// <summary>
		/// DRG.2 is named TS through v251 and DTM from v26. It is stored and parsed as the DTM from
		/// WelriFen.DataTypes for all versions. The namespace is spelled out both here and in the
		/// parse call, so the property type and the cast target are the same type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "2 DRG Assigned Date/Time", 2 )]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TS" )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "TS" )]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TS" )]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TS" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TS" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "DTM" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "DTM" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "DTM" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "DTM" )]
		public WelriFen.DataTypes.DTM DRGAssignedDateTime { get; set; }

		/// <summary>
		/// DRG.3 is kept as a raw string. ConsumeTextSegment casts the parse result to string, and
		/// GetER7 adds the value to the output without GetER7TextForSegmentPart, so the stored text
		/// is written back unchanged. That text must not contain options.FieldSep, or a later split
		/// of the line would see extra fields and shift every field after this one.
		/// </summary>
		[DataMember]
		[PropertyClassification( "3 DRG Approval Indicator", 3 )]
		[HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID" )]
		[YesnoIndicator]
		public string DRGApprovalIndicator { get; set; }

		/// <summary>
		/// DRG.4 is named IS in v23 through v26 and CWE from v27, yet the property is typed CWE
		/// throughout. The version-specific name lives only in the attribute; the parse call always
		/// asks for CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "4 DRG Grouper Review Code", 4 )]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGrouperReviewCode]
		public CWE DRGGrouperReviewCode { get; set; }

		/// <summary>
		/// DRG.5 follows the same three-step naming as DRG.1: CE_0083, then CE, then CWE from v26.
		/// It is held as CWE rather than CNE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "5 Outlier Type", 5 )]
		[HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE_0083" )]
		[HL7Field( HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE_0083" )]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE_0083" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE" )]
		[OutlierType]
		public CWE OutlierType { get; set; }

		/// <summary>
		/// DRG.6 is declared NM in all nine versions. It is parsed into the NM type from
		/// WelriFen.DataTypes at position 6 and rendered back through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassification( "6 Outlier Days", 6 )]
		[HL7Field( HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM" )]
		public WelriFen.DataTypes.NM OutlierDays { get; set; }

		/// <summary>
		/// DRG.7 is CP in every listed version. The same CP type is used for DRG.9 at position 9.
		/// </summary>
		[DataMember]
		[PropertyClassification( "7 Outlier Cost", 7 )]
		[HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CP" )]
		public CP OutlierCost { get; set; }

		/// <summary>
		/// DRG.8 uses the same IS-to-CWE switch at v27 as DRG.4, and is stored as CWE in all
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification( "8 DRG Payor", 8 )]
		[HL7Field( HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGPayor]
		public CWE DRGPayor { get; set; }

		/// <summary>
		/// DRG.9 is parsed and written on its own. Nothing in this class derives it from
		/// OutlierCost or OutlierDays.
		/// </summary>
		[DataMember]
		[PropertyClassification( "9 Outlier Reimbursement", 9 )]
		[HL7Field( HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		[HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CP" )]
		public CP OutlierReimbursement { get; set; }

		/// <summary>
		/// DRG.10 is handled exactly like DRG.3: a raw string that is parsed with typeof(string)
		/// and added to the output without conversion. Both fields carry [YesnoIndicator].
		/// </summary>
		[DataMember]
		[PropertyClassification( "10 Confidential Indicator", 10 )]
		[HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID" )]
		[YesnoIndicator]
		public string ConfidentialIndicator { get; set; }

		/// <summary>
		/// DRG.11 has no HL7Field attribute for v23 or v231; its entries start at v24. It is IS
		/// through v26 and CWE from v27.
		/// </summary>
		[DataMember]
		[PropertyClassification( "11 DRG Transfer Type", 11 )]
		[HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE" )]
		[TransferType]
		public CWE DRGTransferType { get; set; }

		/// <summary>
		/// Fields 12 through 33 have HL7Field attributes only for v26, v27, v28 and v281. DRG.12 is
		/// the only field of type XPN in this segment.
		/// </summary>
		[DataMember]
		[PropertyClassification( "12 Name of Coder", 12 )]
		[HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "XPN" )]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "XPN" )]
		[HL7Field( HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "XPN" )]
		[HL7Field( HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "XPN" )]
		public XPN NameofCoder { get; set; }

		/// <summary>
		/// DRG.13 is CWE in each version that lists it, so the attribute names and the property
		/// type agree.
		/// </summary>
		[DataMember]
		[PropertyClassification( "13 Grouper Status", 13 )]
		[HL7Field( HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
		[GrouperStatus]
		public CWE GrouperStatus { get; set; }

		/// <summary>
		/// DRG.14 is CWE from v26 on. The parse call uses the label "DRG.14", which matches this
		/// position.
		/// </summary>
		[DataMember]
		[PropertyClassification( "14 PCCL Value Code", 14 )]
		[HL7Field( HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
		[CCLValue]
		public CWE PCCLValueCode { get; set; }

		/// <summary>
		/// DRG.15 is a second NM field, parsed and rendered the same way as DRG.6 and DRG.25.
		/// </summary>
		[DataMember]
		[PropertyClassification( "15 Effective Weight", 15 )]
		[HL7Field( HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM" )]
		public WelriFen.DataTypes.NM EffectiveWeight { get; set; }

		/// <summary>
		/// DRG.16 is typed FenveLix.MO, and the namespace is spelled out in the property, the parse
		/// call and the cast. Fields 16, 21, 22, 23 and 24 all use this MO type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "16 Monetary Amount", 16 )]
		[HL7Field( HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "MO" )]
		public FenveLix.MO MonetaryAmount { get; set; }

		/// <summary>
		/// DRG.17 is IS in v26 and CWE from v27. Fields 20 and 26 through 33 follow the same
		/// pattern, and all of them are parsed as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "17 Status Patient", 17 )]
		[HL7Field( HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGStatusPatient]
		public CWE StatusPatient { get; set; }

		/// <summary>
		/// DRG.18 and DRG.19 are ST fields held as raw strings. Like DRG.3 they skip
		/// GetER7TextForSegmentPart on output, so their text reaches the line exactly as stored.
		/// </summary>
		[DataMember]
		[PropertyClassification( "18 Grouper Software Name", 18 )]
		[HL7Field( HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ST" )]
		public string GrouperSoftwareName { get; set; }

		/// <summary>
		/// DRG.19 is the second raw string and is written at output index 19, directly after
		/// GrouperSoftwareName.
		/// </summary>
		[DataMember]
		[PropertyClassification( "19 Grouper Software Version", 19 )]
		[HL7Field( HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field( HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ST" )]
		public string GrouperSoftwareVersion { get; set; }

		/// <summary>
		/// DRG.20 uses the IS/CWE split of DRG.17 and is stored as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "20 Status Financial Calculation", 20 )]
		[HL7Field( HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGStatusFinancialCalculation]
		public CWE StatusFinancialCalculation { get; set; }

		/// <summary>
		/// DRG.21 is the first of four consecutive MO fields, 21 to 24.
		/// </summary>
		[DataMember]
		[PropertyClassification( "21 Relative Discount/Surcharge", 21 )]
		[HL7Field( HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "MO" )]
		public FenveLix.MO RelativeDiscountSurcharge { get; set; }

		/// <summary>
		/// DRG.22 is parsed and written independently. No code here computes one charge from
		/// another.
		/// </summary>
		[DataMember]
		[PropertyClassification( "22 Basic Charge", 22 )]
		[HL7Field( HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "MO" )]
		public FenveLix.MO BasicCharge { get; set; }

		/// <summary>
		/// DRG.23 is held as given. TotalCharge is not checked against BasicCharge or
		/// DiscountSurcharge anywhere in this class.
		/// </summary>
		[DataMember]
		[PropertyClassification( "23 Total Charge", 23 )]
		[HL7Field( HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "MO" )]
		public FenveLix.MO TotalCharge { get; set; }

		/// <summary>
		/// DRG.24 is the last MO field. GetER7 adds it at index 24, right after TotalCharge.
		/// </summary>
		[DataMember]
		[PropertyClassification( "24 Discount/Surcharge", 24 )]
		[HL7Field( HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "MO" )]
		[HL7Field( HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "MO" )]
		public FenveLix.MO DiscountSurcharge { get; set; }

		/// <summary>
		/// DRG.25 is the third NM field, after DRG.6 and DRG.15.
		/// </summary>
		[DataMember]
		[PropertyClassification( "25 Calculated Days", 25 )]
		[HL7Field( HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field( HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "NM" )]
		public WelriFen.DataTypes.NM CalculatedDays { get; set; }

		/// <summary>
		/// Fields 26 through 30 all carry [DRGGroupingStatus]. Fields 31, 32 and 33 each carry an
		/// attribute of their own. All eight are parsed as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "26 Status Gender", 26 )]
		[HL7Field( HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGroupingStatus]
		public CWE StatusGender { get; set; }

		/// <summary>
		/// DRG.27 has the same attribute set as DRG.26; only the position differs.
		/// </summary>
		[DataMember]
		[PropertyClassification( "27 Status Age", 27 )]
		[HL7Field( HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGroupingStatus]
		public CWE StatusAge { get; set; }

		/// <summary>
		/// DRG.28 is the third of the five fields that share [DRGGroupingStatus].
		/// </summary>
		[DataMember]
		[PropertyClassification( "28 Status Length of Stay", 28 )]
		[HL7Field( HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGroupingStatus]
		public CWE StatusLengthofStay { get; set; }

		/// <summary>
		/// DRG.29 is IS in v26 and CWE afterwards, like its neighbours.
		/// </summary>
		[DataMember]
		[PropertyClassification( "29 Status Same Day Flag", 29 )]
		[HL7Field( HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGroupingStatus]
		public CWE StatusSameDayFlag { get; set; }

		/// <summary>
		/// DRG.30 is the last field carrying [DRGGroupingStatus].
		/// </summary>
		[DataMember]
		[PropertyClassification( "30 Status Separation Mode", 30 )]
		[HL7Field( HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGGroupingStatus]
		public CWE StatusSeparationMode { get; set; }

		/// <summary>
		/// DRG.31 is parsed at position 31 and rendered at output index 31.
		/// </summary>
		[DataMember]
		[PropertyClassification( "31 Status Weight at Birth", 31 )]
		[HL7Field( HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
		[StatusWeightAtBirth]
		public CWE StatusWeightatBirth { get; set; }

		/// <summary>
		/// DRG.32 is CWE from v27, with [DRGStatusRespirationMinutes] attached.
		/// </summary>
		[DataMember]
		[PropertyClassification( "32 Status Respiration Minutes", 32 )]
		[HL7Field( HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "CWE" )]
		[DRGStatusRespirationMinutes]
		public CWE StatusRespirationMinutes { get; set; }

		/// <summary>
		/// DRG.33 is the last defined field. With the segment name at index 0 it becomes the 34th
		/// split entry, which is the highest count the length check accepts without an error.
		/// </summary>
		[DataMember]
		[PropertyClassification( "33 Status Admission", 33 )]
		[HL7Field( HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE" )]
		[StatusAdmission]
		public CWE StatusAdmission { get; set; }

		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 are ordered 34 to 53 by PropertyClassification,
		/// continuing after DRG.33. Their HL7Field attributes all give position 1, carry no type
		/// name, and list v23 through v27 only. They are plain strings marked [DataMember].
		/// </summary>
		[DataMember]
        [PropertyClassification( "AdditionalValue1", 34 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// AdditionalValue2 has the same attribute set as AdditionalValue1; only the name and
        /// classification order 35 differ.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue2", 35 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// AdditionalValue3 has classification order 36 and otherwise the same attributes as the
        /// slots before it.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue3", 36 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue4", 37 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue5", 38 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// AdditionalValue6 has classification order 39 and the same version list, v23 to v27.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue6", 39 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue7", 40 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue8", 41 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue9", 42 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10 has classification order 43 and position 1 in each HL7Field entry.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue10", 43 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue11", 44 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue12", 45 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue13", 46 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue14", 47 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// AdditionalValue15 has classification order 48 and the same attributes as the other spare
        /// slots.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue15", 48 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue16", 49 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue17", 50 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue18", 51 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification( "AdditionalValue19", 52 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20 is the last spare slot, with order 53, the highest
        /// PropertyClassification number in this class.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue20", 53 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills this segment from one line of text. Index 0 of the split holds the segment name,
		/// which GetER7 writes there, so array index n maps to field DRG.n. Example: with '|' as
		/// FieldSep, "DRG|X|Y" splits into three entries. DRG.1 gets "X" parsed as CNE and DRG.2
		/// gets "Y" parsed as DTM. Positions 3 to 33 are still passed to
		/// ParseTextAtPositionIntoData, and its handling of indices past the end of the array
		/// decides their values.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so "DRG||X" gives three entries and X
			// stays at index 2 (DRG.2). Removing empty entries would shift every later field down
			// by one position.
			string[] dataFields = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
			// Both error branches only set parserErrors and then fall through. The assignments
			// below still run, so a line with too many entries is still filled from its first 33
			// positions.
			if (dataFields == null || dataFields.Length == 0)
			{
				// Assigns a new one-element array, replacing any earlier contents of parserErrors
				// rather than appending to them.
				parserErrors = new string[] { "DRG segment data missing." };
			}
			else if (dataFields.Length > 34)
			{
				// The limit is 34 because 33 defined fields plus the name at index 0 make 34
				// entries. A line with 35 entries, for example one with a trailing separator after
				// DRG.33, takes this branch, and the entry at index 34 is not assigned to any
				// property.
				parserErrors = new string[] { "Data is being LOST: DRG has too much data." };
			}

			// Each call passes the array, the position, the options, the target type and a "DRG.n"
			// label, then casts the returned object. The cast must name the same type as the
			// typeof argument; a non-null result of another type makes the cast throw
			// InvalidCastException at runtime.
			DiagnosticRelatedGroup = (CNE)ParseTextAtPositionIntoData(dataFields, 1, options, typeof(CNE), "DRG.1");
			// Uses the fully qualified DTM type so that the typeof argument and the cast match the
			// property declaration.
			DRGAssignedDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(dataFields, 2, options, typeof(WelriFen.DataTypes.DTM), "DRG.2");
			// Strings are requested with typeof(string). This matches GetER7, which writes the
			// string back without conversion.
			DRGApprovalIndicator = (string)ParseTextAtPositionIntoData(dataFields, 3, options, typeof(string), "DRG.3");
			DRGGrouperReviewCode = (CWE)ParseTextAtPositionIntoData(dataFields, 4, options, typeof(CWE), "DRG.4");
			OutlierType = (CWE)ParseTextAtPositionIntoData(dataFields, 5, options, typeof(CWE), "DRG.5");
			OutlierDays = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 6, options, typeof(WelriFen.DataTypes.NM), "DRG.6");
			OutlierCost = (CP)ParseTextAtPositionIntoData(dataFields, 7, options, typeof(CP), "DRG.7");
			DRGPayor = (CWE)ParseTextAtPositionIntoData(dataFields, 8, options, typeof(CWE), "DRG.8");
			OutlierReimbursement = (CP)ParseTextAtPositionIntoData(dataFields, 9, options, typeof(CP), "DRG.9");
			// The second raw-string field, read the same way as DRG.3.
			ConfidentialIndicator = (string)ParseTextAtPositionIntoData(dataFields, 10, options, typeof(string), "DRG.10");
			DRGTransferType = (CWE)ParseTextAtPositionIntoData(dataFields, 11, options, typeof(CWE), "DRG.11");
			NameofCoder = (XPN)ParseTextAtPositionIntoData(dataFields, 12, options, typeof(XPN), "DRG.12");
			GrouperStatus = (CWE)ParseTextAtPositionIntoData(dataFields, 13, options, typeof(CWE), "DRG.13");
			PCCLValueCode = (CWE)ParseTextAtPositionIntoData(dataFields, 14, options, typeof(CWE), "DRG.14");
			EffectiveWeight = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 15, options, typeof(WelriFen.DataTypes.NM), "DRG.15");
			// The first of five MO parses. Each one spells out FenveLix.MO in both the typeof
			// argument and the cast.
			MonetaryAmount = (FenveLix.MO)ParseTextAtPositionIntoData(dataFields, 16, options, typeof(FenveLix.MO), "DRG.16");
			StatusPatient = (CWE)ParseTextAtPositionIntoData(dataFields, 17, options, typeof(CWE), "DRG.17");
			// DRG.18 and DRG.19 are read as plain strings, one after the other.
			GrouperSoftwareName = (string)ParseTextAtPositionIntoData(dataFields, 18, options, typeof(string), "DRG.18");
			GrouperSoftwareVersion = (string)ParseTextAtPositionIntoData(dataFields, 19, options, typeof(string), "DRG.19");
			StatusFinancialCalculation = (CWE)ParseTextAtPositionIntoData(dataFields, 20, options, typeof(CWE), "DRG.20");
			RelativeDiscountSurcharge = (FenveLix.MO)ParseTextAtPositionIntoData(dataFields, 21, options, typeof(FenveLix.MO), "DRG.21");
			BasicCharge = (FenveLix.MO)ParseTextAtPositionIntoData(dataFields, 22, options, typeof(FenveLix.MO), "DRG.22");
			TotalCharge = (FenveLix.MO)ParseTextAtPositionIntoData(dataFields, 23, options, typeof(FenveLix.MO), "DRG.23");
			DiscountSurcharge = (FenveLix.MO)ParseTextAtPositionIntoData(dataFields, 24, options, typeof(FenveLix.MO), "DRG.24");
			// The NM for DRG.25 comes from WelriFen.DataTypes, like DRG.6 and DRG.15.
			CalculatedDays = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 25, options, typeof(WelriFen.DataTypes.NM), "DRG.25");
			StatusGender = (CWE)ParseTextAtPositionIntoData(dataFields, 26, options, typeof(CWE), "DRG.26");
			StatusAge = (CWE)ParseTextAtPositionIntoData(dataFields, 27, options, typeof(CWE), "DRG.27");
			StatusLengthofStay = (CWE)ParseTextAtPositionIntoData(dataFields, 28, options, typeof(CWE), "DRG.28");
			StatusSameDayFlag = (CWE)ParseTextAtPositionIntoData(dataFields, 29, options, typeof(CWE), "DRG.29");
			StatusSeparationMode = (CWE)ParseTextAtPositionIntoData(dataFields, 30, options, typeof(CWE), "DRG.30");
			StatusWeightatBirth = (CWE)ParseTextAtPositionIntoData(dataFields, 31, options, typeof(CWE), "DRG.31");
			StatusRespirationMinutes = (CWE)ParseTextAtPositionIntoData(dataFields, 32, options, typeof(CWE), "DRG.32");
			// Position 33 is the last one read. Any entry at a higher index is ignored here, and
			// the length check above flags it.
			StatusAdmission = (CWE)ParseTextAtPositionIntoData(dataFields, 33, options, typeof(CWE), "DRG.33");
		}

		/// <summary>
		/// Builds the segment line. The list always gets exactly 34 entries, the name plus 33
		/// fields, so String.Join inserts 33 separators whatever the field values are, and a null
		/// entry such as an unset string property becomes empty text between two separators.
		/// Example: with '|', GrouperSoftwareName is added at index 18, so its text lies between
		/// the 18th and 19th '|' of the result.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{
			// The list index of each Add equals its field number. Inserting, removing or moving
			// one line shifts every later field and breaks the match with the positions read in
			// ConsumeTextSegment.
			List<string> textField = new List<string>(); 
			// The literal name takes index 0. ConsumeTextSegment starts reading at index 1, so
			// this entry is not parsed back into a property.
			textField.Add("DRG");
			textField.Add(GetER7TextForSegmentPart(DiagnosticRelatedGroup,options)); 
			textField.Add(GetER7TextForSegmentPart(DRGAssignedDateTime,options)); 
			// Raw string added directly. A null value becomes empty text in the join.
			textField.Add((DRGApprovalIndicator)); 
			textField.Add(GetER7TextForSegmentPart(DRGGrouperReviewCode,options)); 
			textField.Add(GetER7TextForSegmentPart(OutlierType,options)); 
			textField.Add(GetER7TextForSegmentPart(OutlierDays,options)); 
			textField.Add(GetER7TextForSegmentPart(OutlierCost,options)); 
			textField.Add(GetER7TextForSegmentPart(DRGPayor,options)); 
			textField.Add(GetER7TextForSegmentPart(OutlierReimbursement,options)); 
			// DRG.10 is added as raw text, the same way as DRG.3.
			textField.Add((ConfidentialIndicator)); 
			textField.Add(GetER7TextForSegmentPart(DRGTransferType,options)); 
			textField.Add(GetER7TextForSegmentPart(NameofCoder,options)); 
			textField.Add(GetER7TextForSegmentPart(GrouperStatus,options)); 
			textField.Add(GetER7TextForSegmentPart(PCCLValueCode,options)); 
			textField.Add(GetER7TextForSegmentPart(EffectiveWeight,options)); 
			textField.Add(GetER7TextForSegmentPart(MonetaryAmount,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusPatient,options)); 
			// DRG.18 and DRG.19 are added as stored. If either contains FieldSep, the line gains
			// extra separators and a later read would see too many entries.
			textField.Add((GrouperSoftwareName)); 
			textField.Add((GrouperSoftwareVersion)); 
			textField.Add(GetER7TextForSegmentPart(StatusFinancialCalculation,options)); 
			// The four MO fields from 21 to 24 are rendered one after another, in field order.
			textField.Add(GetER7TextForSegmentPart(RelativeDiscountSurcharge,options)); 
			textField.Add(GetER7TextForSegmentPart(BasicCharge,options)); 
			textField.Add(GetER7TextForSegmentPart(TotalCharge,options)); 
			textField.Add(GetER7TextForSegmentPart(DiscountSurcharge,options)); 
			textField.Add(GetER7TextForSegmentPart(CalculatedDays,options)); 
			// The start of the ten CWE status fields that end the segment, at indices 26 to 33.
			textField.Add(GetER7TextForSegmentPart(StatusGender,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusAge,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusLengthofStay,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusSameDayFlag,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusSeparationMode,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusWeightatBirth,options)); 
			textField.Add(GetER7TextForSegmentPart(StatusRespirationMinutes,options)); 
			// Index 33, the last Add. Read back with the same separator, the result splits into 34
			// entries, which passes ConsumeTextSegment's length check as long as no field text
			// contains the separator.
			textField.Add(GetER7TextForSegmentPart(StatusAdmission,options)); 

			// options.FieldSep is a char, since it is placed in a char array for Split above, so
			// ToString gives the one-character separator. Splitting and joining on the same char
			// keeps output and input aligned. String.Join adds no leading or trailing separator.
			return String.Join(options.FieldSep.ToString(), textField.ToArray());
		}
	}
}
