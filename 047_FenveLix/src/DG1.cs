/*
 * Converts the DG1 diagnosis segment between its delimited text line and a set of typed
 * properties, with one property for each numbered field. ConsumeTextSegment splits an incoming
 * line on the field separator taken from the parser options. It then fills fields 1 to 26 from the
 * matching array positions, and records a parser error when the line is empty or has more than 26
 * fields. GetER7 walks the same 26 properties in the same order to rebuild the line, so each field
 * is written at the position it is read from. The attributes on each property record, for each HL7
 * version, the field number, the repeat and required flags and the wire type, along with a display
 * label and a sort order.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Diagnosis segment built on AbstractSegment. The data-contract attributes mark every property
	/// for serialization. Fields 1 to 26 carry HL7Field entries that differ by version. Fields 2, 4
	/// and 14 are declared only for v23 through v251, fields 20 and 21 only from v25, and fields 22
	/// to 26 only from v26. AdditionalValue1 to AdditionalValue20 take sort orders 27 to 46 and
	/// carry HL7Field entries at position 1 for v23 through v27, with no type string. The property
	/// types stay fixed, so one class holds whichever version the attributes describe.
	/// </summary>
	[DataContract()]
	public class DG1 : AbstractSegment
	{
		/// <summary>
		/// 1 Set ID - DG1		 
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"1 Set ID - Diagnosis"}, 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI") ]
		public string SetIDDiagnosis {get; set;}
		/// <summary>
		/// 2 Diagnosis Coding Method		 <see cref="WelriFen.DataTypes.ID"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"2 Diagnosis Coding Method"}, 2)]
		[ DiagnosisCodingMethod() ]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID") ]
		public string DiagnosisCodingMethod {get; set;}
		/// <summary>
		/// 3 Diagnosis Code		 <see cref="WelriFen.DataTypes.CWE"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"3 Diagnosis Code"}, 3)]
		[ DiagnosisCode() ]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE_0051") ]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE_0051") ]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0051") ]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE") ]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE") ]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE") ]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE") ]
		public CWE DiagnosisCode {get; set;}
		/// <summary>
		/// 4 Diagnosis Description		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"4 Diagnosis Description"}, 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST") ]
		public string DiagnosisDescription {get; set;}
		/// <summary>
		/// 5 Diagnosis Date/Time		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"5 Diagnosis Date/Time"}, 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM") ]
		public DTM DiagnosisDateTime {get; set;}
		/// <summary>
		/// 6 Diagnosis Type		 <see cref="WelriFen.DataTypes.IS"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"6 Diagnosis Type"}, 6)]
		[ DiagnosisType() ]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS") ]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CWE") ]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CWE") ]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CWE") ]
		public CWE DiagnosisType {get; set;}
		/// <summary>
		/// 7 Major Diagnostic Category		 <see cref="WelriFen.DataTypes.CE_0118"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"7 Major Diagnostic Category"}, 7)]
		[ MajorDiagnosticCategory() ]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE_0118") ]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE_0118") ]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0118") ]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CNE") ]
		public CNE MajorDiagnosticCategory {get; set;}
		/// <summary>
		/// 8 Diagnostic Related Group		 <see cref="WelriFen.DataTypes.CE_0055"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"8 Diagnostic Related Group"}, 8)]
		[ DiagnosisRelatedGroup() ]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE_0055") ]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE_0055") ]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE_0055") ]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CNE") ]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CNE") ]
		public CNE DiagnosticRelatedGroup {get; set;}
		/// <summary>
		/// 9 DRG Approval Indicator		 <see cref="WelriFen.DataTypes.ID"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"9 DRG Approval Indicator"}, 9)]
		[ YesnoIndicator() ]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID") ]
		public string DRGApprovalIndicator {get; set;}
		/// <summary>
		/// 10 DRG Grouper Review Code		 <see cref="WelriFen.DataTypes.IS"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"10 DRG Grouper Review Code"}, 10)]
		[ DRGGrouperReviewCode() ]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE DRGGrouperReviewCode {get; set;}
		/// <summary>
		/// 11 Outlier Type		 <see cref="WelriFen.DataTypes.CE_0083"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"11 Outlier Type"}, 11)]
		[ OutlierType() ]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CE_0083") ]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CE_0083") ]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE_0083") ]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE") ]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE OutlierType {get; set;}
		/// <summary>
		/// 12 Outlier Days		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"12 Outlier Days"}, 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "NM") ]
		public NM OutlierDays {get; set;}
		/// <summary>
		/// 13 Outlier Cost		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"13 Outlier Cost"}, 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CP") ]
		public CP OutlierCost {get; set;}
		/// <summary>
		/// 14 Grouper Version And Type		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"14 Grouper Version And Type"}, 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ST") ]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ST") ]
		public string GrouperVersionAndType {get; set;}
		/// <summary>
		/// 15 Diagnosis Priority		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"15 Diagnosis Priority"}, 15)]
		[ DiagnosisPriority() ]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM") ]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM") ]
		public NM DiagnosisPriority {get; set;}
		/// <summary>
		/// 16 Diagnosing Clinician		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"16 Diagnosing Clinician"}, 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XCN") ]
		public XCN[] DiagnosingClinician {get; set;}
		/// <summary>
		/// 17 Diagnosis Classification		 <see cref="WelriFen.DataTypes.IS"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"17 Diagnosis Classification"}, 17)]
		[ DiagnosisClassification() ]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE DiagnosisClassification {get; set;}
		/// <summary>
		/// 18 Confidential Indicator		 <see cref="WelriFen.DataTypes.ID"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"18 Confidential Indicator"}, 18)]
		[ YesnoIndicator() ]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ID") ]
		public string ConfidentialIndicator {get; set;}
		/// <summary>
		/// 19 Attestation Date/Time		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"19 Attestation Date/Time"}, 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "TS") ]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DTM") ]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DTM") ]
		public DTM AttestationDateTime {get; set;}
		/// <summary>
		/// 20 Diagnosis Identifier		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"20 Diagnosis Identifier"}, 20)]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "EI") ]
		public EI DiagnosisIdentifier {get; set;}
		/// <summary>
		/// 21 Diagnosis Action Code		 <see cref="WelriFen.DataTypes.ID"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"21 Diagnosis Action Code"}, 21)]
		[ SegmentActionCode() ]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ID") ]
		public string DiagnosisActionCode {get; set;}
		/// <summary>
		/// 22 Parent Diagnosis		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"22 Parent Diagnosis"}, 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "EI") ]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "EI") ]
		public EI ParentDiagnosis {get; set;}
		/// <summary>
		/// 23 DRG CCL Value Code		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"23 DRG CCL Value Code"}, 23)]
		[ CCLValue() ]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE DRGCCLValueCode {get; set;}
		/// <summary>
		/// 24 DRG Grouping Usage		 <see cref="WelriFen.DataTypes.ID"/>
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"24 DRG Grouping Usage"}, 24)]
		[ YesnoIndicator() ]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "ID") ]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ID") ]
		public string DRGGroupingUsage {get; set;}
		/// <summary>
		/// 25 DRG Diagnosis Determination Status		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"25 DRG Diagnosis Determination Status"}, 25)]
		[ DRGDiagnosisDeterminationStatus() ]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE DRGDiagnosisDeterminationStatus {get; set;}
		/// <summary>
		/// 26 Present On Admission (POA) Indicator		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"26 Present On Admission (POA) Indicator"}, 26)]
		[ PresentOnAdmissionPOAIndicator() ]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "IS") ]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE") ]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE") ]
		public CWE PresentOnAdmissionPOAIndicator {get; set;}
		/// <summary>
		/// AdditionalValue1		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue1"}, 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue1 {get; set;}
		/// <summary>
		/// AdditionalValue2		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue2"}, 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue2 {get; set;}
		/// <summary>
		/// AdditionalValue3		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue3"}, 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue3 {get; set;}
		/// <summary>
		/// AdditionalValue4		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue4"}, 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue4 {get; set;}
		/// <summary>
		/// AdditionalValue5		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue5"}, 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue5 {get; set;}
		/// <summary>
		/// AdditionalValue6		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue6"}, 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue6 {get; set;}
		/// <summary>
		/// AdditionalValue7		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue7"}, 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue7 {get; set;}
		/// <summary>
		/// AdditionalValue8		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue8"}, 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue8 {get; set;}
		/// <summary>
		/// AdditionalValue9		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue9"}, 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue9 {get; set;}
		/// <summary>
		/// AdditionalValue10		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue10"}, 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue10 {get; set;}
		/// <summary>
		/// AdditionalValue11		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue11"}, 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue11 {get; set;}
		/// <summary>
		/// AdditionalValue12		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue12"}, 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue12 {get; set;}
		/// <summary>
		/// AdditionalValue13		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue13"}, 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue13 {get; set;}
		/// <summary>
		/// AdditionalValue14		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue14"}, 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue14 {get; set;}
		/// <summary>
		/// AdditionalValue15		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue15"}, 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue15 {get; set;}
		/// <summary>
		/// AdditionalValue16		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue16"}, 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue16 {get; set;}
		/// <summary>
		/// AdditionalValue17		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue17"}, 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue17 {get; set;}
		/// <summary>
		/// AdditionalValue18		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue18"}, 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue18 {get; set;}
		/// <summary>
		/// AdditionalValue19		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue19"}, 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue19 {get; set;}
		/// <summary>
		/// AdditionalValue20		 
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue20"}, 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue20 {get; set;}
		/// <summary>
		/// Fills the properties from one segment line, which must begin with the segment id.
		/// Because of that, parts[0] holds the id and field n sits at parts[n]. For example, with
		/// '|' as the separator, "DG1|1||I10" splits into ["DG1","1","","I10"]. Field 1 is then
		/// read from "1", field 2 from the empty string and field 3 from "I10", and the higher
		/// positions lie past the end of the array.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
			// Splits only on the single field separator character. Any other delimiters inside a
			// field stay within its part, and the options object is passed along with that part to
			// each parse call below.
			var parts = segmentTextData.Split(new char[]{options.FieldSep});
			// Both conditions route to the same message. A line that is missing is recorded here,
			// and this branch does not stop the field assignments that follow.
			if (parts == null || parts.Length == 0)
			{
				// Assigns a new one-element array, which replaces anything parserErrors held
				// before this call, rather than appending to it.
				this.parserErrors = new string[]{"DG1 segment data missing."};
			}
			else if (parts.Length > 27)
			{
				// The limit of 27 is the segment id plus 26 fields, so "DG1" followed by 27 fields
				// gives 28 parts and trips this check. Because of the else-if, at most one of the
				// two messages is stored. Parsing still continues below, and no assignment reads
				// parts[27] or beyond.
				this.parserErrors = new string[]{"Data is being LOST: DG1 has too much data."};
			}
			// Every call passes the split parts, the field number (which equals the array index
			// because parts[0] is the id), the options, the target type and a "DG1.n" label. The
			// object that comes back is cast to the property type. A null result passes the cast,
			// but a result of another type would throw InvalidCastException at this point.
			this.SetIDDiagnosis = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 1, options, typeof(System.String), "DG1.1");
			// Field 2 is kept as a plain string, the same CLR type the property declares, even
			// though the attributes name its wire type ID for v23 through v251.
			this.DiagnosisCodingMethod = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 2, options, typeof(System.String), "DG1.2");
			// Field 3 is always parsed as CWE. The attributes, by contrast, list CE_0051 for v23
			// through v24, CE for v25 and v251, and CWE from v26, where it also becomes required.
			this.DiagnosisCode = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 3, options, typeof(FenveLix.CWE), "DG1.3");
			// Field 4 is free text, read into a string with no conversion. Its attributes declare
			// it only for v23 through v251.
			this.DiagnosisDescription = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 4, options, typeof(System.String), "DG1.4");
			// Field 5 is parsed into the DTM type for every version, although the attributes give
			// its wire type as TS up to v251 and DTM from v26.
			this.DiagnosisDateTime = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 5, options, typeof(WelriFen.DataTypes.DTM), "DG1.5");
			// Field 6 is required in every listed version. It is read as CWE here, while the
			// attributes record IS up to v26 and CWE from v27.
			this.DiagnosisType = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 6, options, typeof(FenveLix.CWE), "DG1.6");
			// Field 7 is parsed as CNE, which the attributes name only from v26. Earlier versions
			// list CE_0118 or CE.
			this.MajorDiagnosticCategory = (FenveLix.CNE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 7, options, typeof(FenveLix.CNE), "DG1.7");
			// Field 8 follows the same pattern as field 7. It is parsed as CNE regardless of the
			// version, while the attributes list CE_0055, CE or CNE depending on the release.
			this.DiagnosticRelatedGroup = (FenveLix.CNE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 8, options, typeof(FenveLix.CNE), "DG1.8");
			// Field 9 is a single indicator value kept as raw text, with no conversion to a
			// boolean in this method.
			this.DRGApprovalIndicator = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 9, options, typeof(System.String), "DG1.9");
			// Field 10 is read as CWE, matching the attributes from v27. For v23 through v26 the
			// attributes declare it as IS.
			this.DRGGrouperReviewCode = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 10, options, typeof(FenveLix.CWE), "DG1.10");
			// Field 11 is read as CWE. The attributes list CE_0083 for v23 through v24, CE for v25
			// and v251, and CWE from v26.
			this.OutlierType = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 11, options, typeof(FenveLix.CWE), "DG1.11");
			// Field 12 is a numeric field parsed into NM. Its declared type is the same in every
			// version.
			this.OutlierDays = (WelriFen.DataTypes.NM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 12, options, typeof(WelriFen.DataTypes.NM), "DG1.12");
			// Field 13 is parsed into CP, which is also the declared type in every listed version.
			this.OutlierCost = (FenveLix.CP)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 13, options, typeof(FenveLix.CP), "DG1.13");
			// Field 14 is kept as a raw string. Its attributes stop at v251.
			this.GrouperVersionAndType = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 14, options, typeof(System.String), "DG1.14");
			// Field 15 is parsed as NM for every version, while the attributes record NM for v23
			// and v27 onward and ID for v231 through v26.
			this.DiagnosisPriority = (WelriFen.DataTypes.NM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 15, options, typeof(WelriFen.DataTypes.NM), "DG1.15");
			// Field 16 is the only field marked as repeating, in every version. It therefore goes
			// through the generic array helper, which yields an XCN array instead of a single
			// value, and no cast is needed.
			this.DiagnosingClinician = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.XCN>(parts, 16, options, "DG1.16");
			// Field 17 is read as CWE, while the attributes show IS through v26 and CWE from v27.
			this.DiagnosisClassification = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 17, options, typeof(FenveLix.CWE), "DG1.17");
			// Field 18 is another indicator value that stays raw text, in the same way as field 9.
			this.ConfidentialIndicator = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 18, options, typeof(System.String), "DG1.18");
			// Field 19 is parsed into DTM, with the same TS-to-DTM split in the attributes as
			// field 5.
			this.AttestationDateTime = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 19, options, typeof(WelriFen.DataTypes.DTM), "DG1.19");
			// Field 20 is an entity identifier parsed into EI. Its attributes declare it from v25
			// onward.
			this.DiagnosisIdentifier = (FenveLix.EI)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 20, options, typeof(FenveLix.EI), "DG1.20");
			// Field 21 is kept as a raw string. Its attributes also start at v25.
			this.DiagnosisActionCode = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 21, options, typeof(System.String), "DG1.21");
			// Field 22 is parsed into EI, the same type as field 20, and is declared only from
			// v26.
			this.ParentDiagnosis = (FenveLix.EI)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 22, options, typeof(FenveLix.EI), "DG1.22");
			// Field 23 is read as CWE. All four of its declared versions, v26 through v281, use
			// that type.
			this.DRGCCLValueCode = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 23, options, typeof(FenveLix.CWE), "DG1.23");
			// Field 24 is an indicator kept as raw text, declared from v26.
			this.DRGGroupingUsage = (System.String)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 24, options, typeof(System.String), "DG1.24");
			// Field 25 is read as CWE, while the attributes record IS for v26 and CWE from v27.
			this.DRGDiagnosisDeterminationStatus = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 25, options, typeof(FenveLix.CWE), "DG1.25");
			// Field 26 is the last field this method reads, which matches the 27-part limit
			// checked above. It is read as CWE, with IS recorded for v26 in the attributes.
			this.PresentOnAdmissionPOAIndicator = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 26, options, typeof(FenveLix.CWE), "DG1.26");
		}

		/// <summary>
		/// Rebuilds the segment line from the properties. The order of the Add calls is what places
		/// each field, and it mirrors the positions used by ConsumeTextSegment. Reordering,
		/// inserting or dropping a call would shift every later field to the wrong number.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// After the id is added, the index of each entry in this list equals its field number,
			// the same mapping that parts[n] has when reading.
			var parts = new List<string>();
				// Puts the segment id at index 0, so that a line produced here splits back with
				// the id in parts[0].
				parts.Add("DG1");
			// String properties are added as they are. string.Join writes a null element as empty
			// text, so an unset string field comes out as nothing between two separators.
			parts.Add(SetIDDiagnosis);
			// Field 2 goes to index 2. It is added raw because its property is already a string.
			parts.Add(DiagnosisCodingMethod);
			// Typed fields go through GetER7TextForSegmentPart with the same options object, so
			// the nested values are rendered with the separators that were configured for the
			// line.
			parts.Add(GetER7TextForSegmentPart(DiagnosisCode, options));
			// Field 4 is written raw at index 4. No separators inside the text are altered by this
			// method before the join.
			parts.Add(DiagnosisDescription);
			// Field 5 is rendered from its DTM value, using the same call pattern as the other
			// typed parts.
			parts.Add(GetER7TextForSegmentPart(DiagnosisDateTime, options));
			// Field 6 is the CWE diagnosis type, placed at index 6.
			parts.Add(GetER7TextForSegmentPart(DiagnosisType, options));
			// Fields 7 and 8 are both CNE values and are written in their field order.
			parts.Add(GetER7TextForSegmentPart(MajorDiagnosticCategory, options));
			parts.Add(GetER7TextForSegmentPart(DiagnosticRelatedGroup, options));
			// Field 9 is raw indicator text, placed at index 9.
			parts.Add(DRGApprovalIndicator);
			parts.Add(GetER7TextForSegmentPart(DRGGrouperReviewCode, options));
			parts.Add(GetER7TextForSegmentPart(OutlierType, options));
			// Fields 12 and 13 are the numeric and composite outlier values, rendered by the same
			// helper.
			parts.Add(GetER7TextForSegmentPart(OutlierDays, options));
			parts.Add(GetER7TextForSegmentPart(OutlierCost, options));
			// Field 14 is raw text at index 14.
			parts.Add(GrouperVersionAndType);
			// Field 15 is rendered from its NM value, the same type it was parsed into.
			parts.Add(GetER7TextForSegmentPart(DiagnosisPriority, options));
			// Field 16 uses the array variant of the helper, so all XCN entries share a single
			// position in the list, matching the way the array parser reads them from one part.
			parts.Add(GetER7TextForSegmentArrayPart(DiagnosingClinician, options));
			parts.Add(GetER7TextForSegmentPart(DiagnosisClassification, options));
			// Field 18 is raw indicator text at index 18.
			parts.Add(ConfidentialIndicator);
			// Fields 19 and 20 are the DTM and EI values, rendered in their field order.
			parts.Add(GetER7TextForSegmentPart(AttestationDateTime, options));
			parts.Add(GetER7TextForSegmentPart(DiagnosisIdentifier, options));
			// Field 21 is raw text, followed by the EI value for field 22.
			parts.Add(DiagnosisActionCode);
			parts.Add(GetER7TextForSegmentPart(ParentDiagnosis, options));
			// Field 23 is rendered from its CWE value, followed by the raw field 24.
			parts.Add(GetER7TextForSegmentPart(DRGCCLValueCode, options));
			parts.Add(DRGGroupingUsage);
			// The last two entries bring the list to 27 elements, the id plus fields 1 to 26, the
			// same count that the read side accepts without an error.
			parts.Add(GetER7TextForSegmentPart(DRGDiagnosisDeterminationStatus, options));
			parts.Add(GetER7TextForSegmentPart(PresentOnAdmissionPOAIndicator, options));

// Adding an empty string to options.FieldSep turns the separator character into a string for Join.
// The list always has 27 entries, so the result has 26 separators, and empty trailing fields are
// not trimmed. For example, with '|' and only SetIDDiagnosis set to "1", and every other part
// coming back null or empty, the output is "DG1|1" followed by 25 '|' characters.
return string.Join(options.FieldSep+"", parts.ToArray());
		}

	}
}
