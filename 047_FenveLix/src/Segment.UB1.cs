/*
 * Converts one UB1 segment between its delimited text form and a set of typed properties.
 * ConsumeTextSegment splits the incoming text on the field separator from the parser options. It
 * then fills the properties for positions 1 through 23, each through a base-class helper given the
 * position and target type. GetER7 walks the same properties in the same order and joins them back
 * with that separator, with the segment name first. The HL7Field attributes record, per HL7
 * version, each property's position, repetition, requirement and type code, and every property
 * carries DataMember for data contract serialization. The two methods share only the properties
 * themselves, plus parserErrors, which parsing may set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor;
namespace FenveLix
{
	/// <summary>
	/// Typed model of one UB1 segment: the 23 HL7 fields are properties in position order, followed
	/// by twenty extra string properties. The DataContract attribute, with DataMember on each
	/// property, makes the whole object serializable by the data contract serializer. The two
	/// AbstractSegment overrides at the bottom turn delimited segment text into these properties
	/// and back.
	/// </summary>
	[DataContract]
	public class UB1 : AbstractSegment
	{
		/// <summary>
		/// UB1.1: SetIDUB1 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - UB1", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDUB1 { get; set; }

		/// <summary>
		/// UB1.2: BloodDeductible43 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Blood Deductible  (43)", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BloodDeductible43 { get; set; }

		/// <summary>
		/// UB1.3: BloodFurnishedPints - 
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Blood Furnished-Pints", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BloodFurnishedPints { get; set; }

		/// <summary>
		/// UB1.4: BloodReplacedPints - 
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Blood Replaced-Pints", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BloodReplacedPints { get; set; }

		/// <summary>
		/// UB1.5: BloodNotReplacedPints - 
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Blood Not Replaced-Pints", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BloodNotReplacedPints { get; set; }

		/// <summary>
		/// UB1.6: CoInsuranceDays - 
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Co-Insurance Days", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM CoInsuranceDays { get; set; }

		/// <summary>
		/// UB1.7: ConditionCode - 
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Condition Code", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "IS")]
		[ConditionCode]
		public string[] ConditionCode { get; set; }

		/// <summary>
		/// UB1.8: CoveredDays - 
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Covered Days", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM CoveredDays { get; set; }

		/// <summary>
		/// UB1.9: NonCoveredDays - 
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Non Covered Days", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
		public NM NonCoveredDays { get; set; }

		/// <summary>
		/// UB1.10: ValueAmountCode - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Value Amount & Code", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "CM_UVC")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "UVC")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "UVC")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "UVC")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "UVC")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "UVC")]
		public UVC[] ValueAmountCode { get; set; }

		/// <summary>
		/// UB1.11: NumberOfGraceDays - 
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Number Of Grace Days", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NM")]
		public NM NumberOfGraceDays { get; set; }

		/// <summary>
		/// UB1.12: SpecialProgramIndicator - 
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Special Program Indicator", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE_0348")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0348")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[SpecialProgramIndicator]
		public CWE SpecialProgramIndicator { get; set; }

		/// <summary>
		/// UB1.13: PSROURApprovalIndicator - 
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PSRO/UR Approval Indicator", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "CE_0349")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CE_0349")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[PSROURApprovalIndicator]
		public CWE PSROURApprovalIndicator { get; set; }

		/// <summary>
		/// UB1.14: PSROURApprovedStayFm - 
		/// </summary>
		[DataMember]
		[PropertyClassification("14 PSRO/UR Approved Stay-Fm", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DT")]
		public DT PSROURApprovedStayFm { get; set; }

		/// <summary>
		/// UB1.15: PSROURApprovedStayTo - 
		/// </summary>
		[DataMember]
		[PropertyClassification("15 PSRO/UR Approved Stay-To", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DT")]
		public DT PSROURApprovedStayTo { get; set; }

		/// <summary>
		/// UB1.16: Occurrence - 
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Occurrence", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "CM_OCD")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "OCD")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "OCD")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "OCD")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "OCD")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "OCD")]
		public OCD[] Occurrence { get; set; }

		/// <summary>
		/// UB1.17: OccurrenceSpan - 
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Occurrence Span", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE_0351")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0351")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[OccurrenceSpan]
		public CWE OccurrenceSpan { get; set; }

		/// <summary>
		/// UB1.18: OccurSpanStartDate - 
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Occur Span Start Date", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DT")]
		public DT OccurSpanStartDate { get; set; }

		/// <summary>
		/// UB1.19: OccurSpanEndDate - 
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Occur Span End Date", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DT")]
		public DT OccurSpanEndDate { get; set; }

		/// <summary>
		/// UB1.20: UB82Locator2 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("20 UB-82 Locator 2", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ST")]
		public string UB82Locator2 { get; set; }

		/// <summary>
		/// UB1.21: UB82Locator9 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("21 UB-82 Locator 9", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]
		public string UB82Locator9 { get; set; }

		/// <summary>
		/// UB1.22: UB82Locator27 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("22 UB-82 Locator 27", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "ST")]
		public string UB82Locator27 { get; set; }

		/// <summary>
		/// UB1.23: UB82Locator45 - 
		/// </summary>
		[DataMember]
		[PropertyClassification("23 UB-82 Locator 45", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ST")]
		public string UB82Locator45 { get; set; }

		/// <summary>
		/// Carries DataMember, so data contract serialization includes it alongside the 23
		/// positional fields. Its PropertyClassification order of 24 places it right after
		/// UB82Locator45. Unlike fields 1 to 23, its HL7Field attributes pass no type code
		/// argument, and its version list runs through v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same pattern as AdditionalValue1, one step on in classification order (25). The twenty
		/// extra properties take consecutive orders from 24 to 43.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Classification order 28; the name number plus 23 always gives the order across this run
		/// of properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Classification order 33, keeping the one-to-one step between name number and order.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Closes the run of extra string properties at classification order 43, twenty past the
		/// last positional field's 23.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills positions 1 through 23 from one line of segment text. After the split, index 0
		/// holds the segment name and index n holds field UB1.n. For example, with '|' as
		/// separator, "UB1|1||3" splits into ["UB1","1","","3"], so position 1 reads "1" for
		/// SetIDUB1, position 2 reads an empty string, and position 3 reads "3" for
		/// BloodFurnishedPints. Repetitions and components inside a field are not split here; each
		/// helper receives the whole fields array and the options.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The split uses the field separator alone and keeps empty entries. An empty field
			// between two separators therefore becomes an empty string element, and every later
			// field stays at its own index.
			var fields = segmentTextData.Split(options.FieldSep);

			// Neither branch returns, so the assignments below run in every case, including after
			// an error has been recorded.
			if (fields == null || fields.Length == 0)
			{
				// Assigning a new array replaces whatever parserErrors held before, so this check
				// records a single message rather than adding to earlier ones.
				parserErrors = new string[] { "UB1 segment data missing." };
			}
			else if(fields.Length > 24)
			{
				// More than 24 elements means fields past UB1.23 are present, since 24 is the
				// segment name plus 23 fields. For example, a line that splits into 26 elements
				// has two trailing fields that no statement below reads; they are dropped and this
				// message records the loss. Positions 1 to 23 are still filled from an overlong
				// line exactly as from a normal one.
				parserErrors = new string[] { "Data is being LOST: UB1 has too much data." };
			}

			// Each call passes the fields array, the position, the options, the target type and
			// the field's label. The `as` cast yields null instead of throwing when the helper
			// returns null or an object of another type, so any property here can end up null.
			SetIDUB1 = ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "UB1.1") as string;
			// Fields 2 to 6, 8, 9 and 11 request NM for every version. The property type does not
			// change with the version listed in the HL7Field attributes.
			BloodDeductible43 = ParseTextAtPositionIntoData(fields, 2, options, typeof(NM), "UB1.2") as NM;
			// Positions must match the HL7Field position on the property being assigned. Shifting
			// one number here would put another field's text into this property.
			BloodFurnishedPints = ParseTextAtPositionIntoData(fields, 3, options, typeof(NM), "UB1.3") as NM;
			BloodReplacedPints = ParseTextAtPositionIntoData(fields, 4, options, typeof(NM), "UB1.4") as NM;
			BloodNotReplacedPints = ParseTextAtPositionIntoData(fields, 5, options, typeof(NM), "UB1.5") as NM;
			// CoInsuranceDays is read from position 6, immediately before the first repeating
			// field at position 7.
			CoInsuranceDays = ParseTextAtPositionIntoData(fields, 6, options, typeof(NM), "UB1.6") as NM;
			// ConditionCode repeats (HL7Repeat.True in every listed version), so it goes through
			// the generic array helper. The element type comes from the type argument string
			// rather than a Type parameter.
			ConditionCode = ParseTextAtPositionIntoDataArray<string>(fields, 7, options, "UB1.7");
			CoveredDays = ParseTextAtPositionIntoData(fields, 8, options, typeof(NM), "UB1.8") as NM;
			// Positions 8 and 9 go back to single NM values after the repeating field at 7.
			NonCoveredDays = ParseTextAtPositionIntoData(fields, 9, options, typeof(NM), "UB1.9") as NM;
			// ValueAmountCode is parsed into UVC elements for every version. This includes v23,
			// where the attribute names the type CM_UVC.
			ValueAmountCode = ParseTextAtPositionIntoDataArray<UVC>(fields, 10, options, "UB1.10");
			NumberOfGraceDays = ParseTextAtPositionIntoData(fields, 11, options, typeof(NM), "UB1.11") as NM;
			// Fields 12, 13 and 17 are requested as CWE for every version, although their
			// attributes list ID, CE, CE_0348, CE_0349, CE_0351 or CWE depending on version and
			// field. Whatever the helper returns must be a CWE to survive the cast.
			SpecialProgramIndicator = ParseTextAtPositionIntoData(fields, 12, options, typeof(CWE), "UB1.12") as CWE;
			PSROURApprovalIndicator = ParseTextAtPositionIntoData(fields, 13, options, typeof(CWE), "UB1.13") as CWE;
			// Fields 14, 15, 18 and 19 parse to DT. The start and end pairs (14/15 and 18/19) are
			// parsed independently, with no check here that a start precedes its end.
			PSROURApprovedStayFm = ParseTextAtPositionIntoData(fields, 14, options, typeof(DT), "UB1.14") as DT;
			PSROURApprovedStayTo = ParseTextAtPositionIntoData(fields, 15, options, typeof(DT), "UB1.15") as DT;
			// Occurrence is the third repeating field, parsed as an OCD array; v23's attribute
			// names CM_OCD for it.
			Occurrence = ParseTextAtPositionIntoDataArray<OCD>(fields, 16, options, "UB1.16");
			// OccurrenceSpan follows the same CWE request as fields 12 and 13, even where v23
			// lists it as ID.
			OccurrenceSpan = ParseTextAtPositionIntoData(fields, 17, options, typeof(CWE), "UB1.17") as CWE;
			OccurSpanStartDate = ParseTextAtPositionIntoData(fields, 18, options, typeof(DT), "UB1.18") as DT;
			OccurSpanEndDate = ParseTextAtPositionIntoData(fields, 19, options, typeof(DT), "UB1.19") as DT;
			// Fields 20 to 23 are plain strings, like field 1, requested with typeof(string) and
			// cast back to string.
			UB82Locator2 = ParseTextAtPositionIntoData(fields, 20, options, typeof(string), "UB1.20") as string;
			UB82Locator9 = ParseTextAtPositionIntoData(fields, 21, options, typeof(string), "UB1.21") as string;
			UB82Locator27 = ParseTextAtPositionIntoData(fields, 22, options, typeof(string), "UB1.22") as string;
			// Position 23 is the last one read. Any element at index 24 or beyond is not touched,
			// which is the loss the length check above reports.
			UB82Locator45 = ParseTextAtPositionIntoData(fields, 23, options, typeof(string), "UB1.23") as string;

		}

		/// <summary>
		/// Rebuilds the segment text from the properties, in the same position order
		/// ConsumeTextSegment reads them, so index n of the list is field UB1.n. Nothing is
		/// trimmed: the result always has the segment name plus 23 fields. A UB1 whose parts all
		/// render as empty text therefore comes out, with '|' as separator, as "UB1" followed by 23
		/// separators.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Holds one string per field and is joined once at the end. Null entries are allowed,
			// since string.Join writes a null element as empty text.
			var segment = new List<string>();

			// The segment name takes index 0, which puts every field at the index equal to its UB1
			// position, mirroring fields[0] on the parsing side.
			segment.Add("UB1");
			// String-typed fields (1 and 20 to 23) are added directly, without passing through a
			// rendering helper.
			segment.Add(SetIDUB1);
			// Each typed part is rendered by GetER7TextForSegmentPart with the same options object
			// that supplies the separator for the final join.
			segment.Add(GetER7TextForSegmentPart(BloodDeductible43, options));
			segment.Add(GetER7TextForSegmentPart(BloodFurnishedPints, options));
			segment.Add(GetER7TextForSegmentPart(BloodReplacedPints, options));
			segment.Add(GetER7TextForSegmentPart(BloodNotReplacedPints, options));
			// Order of these Add calls must follow positions 1 to 23 exactly; a swapped pair would
			// swap the fields in the output and in any later parse of it.
			segment.Add(GetER7TextForSegmentPart(CoInsuranceDays, options));
			// ConditionCode is a string array, so it uses ConvertStringArray instead of the array
			// helper used for the UVC and OCD repeats.
			segment.Add(ConvertStringArray(ConditionCode, options));
			segment.Add(GetER7TextForSegmentPart(CoveredDays, options));
			segment.Add(GetER7TextForSegmentPart(NonCoveredDays, options));
			// Repeating composite fields 10 and 16 go through GetER7TextForSegmentArrayPart,
			// matching the array parsers used for them in ConsumeTextSegment.
			segment.Add(GetER7TextForSegmentArrayPart(ValueAmountCode, options));
			segment.Add(GetER7TextForSegmentPart(NumberOfGraceDays, options));
			// Fields 12, 13 and 17 are rendered from their CWE values whatever version the options
			// carry.
			segment.Add(GetER7TextForSegmentPart(SpecialProgramIndicator, options));
			segment.Add(GetER7TextForSegmentPart(PSROURApprovalIndicator, options));
			// Date fields 14 and 15 are rendered separately, just as they were parsed.
			segment.Add(GetER7TextForSegmentPart(PSROURApprovedStayFm, options));
			segment.Add(GetER7TextForSegmentPart(PSROURApprovedStayTo, options));
			// Occurrence at position 16 is the second of the two composite repeats.
			segment.Add(GetER7TextForSegmentArrayPart(Occurrence, options));
			segment.Add(GetER7TextForSegmentPart(OccurrenceSpan, options));
			// Span dates 18 and 19 follow the OccurrenceSpan code at 17, keeping position order.
			segment.Add(GetER7TextForSegmentPart(OccurSpanStartDate, options));
			segment.Add(GetER7TextForSegmentPart(OccurSpanEndDate, options));
			// UB82Locator fields are added as raw strings, like SetIDUB1 at the start of the list.
			segment.Add(UB82Locator2);
			segment.Add(UB82Locator9);
			segment.Add(UB82Locator27);
			// Position 23 closes the list at 24 entries. That is the same count ConsumeTextSegment
			// accepts without recording the too-much-data error.
			segment.Add(UB82Locator45);
			// Joins with the field separator only and adds no segment terminator, so the returned
			// text ends with the last field's text, which may be empty.
			return string.Join(options.FieldSep.ToString(), segment.ToArray());
		}
	}
}
