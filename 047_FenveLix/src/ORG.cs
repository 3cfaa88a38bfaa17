/*
 * Maps one ORG segment of an HL7 v2 message between its pipe-style text and a serializable object,
 * in both directions. Attributes on each property record, per HL7 version, the field position,
 * whether it repeats, whether it is required and its data type name. ConsumeTextSegment splits the
 * raw segment text on the field separator and fills the thirteen numbered fields by position.
 * GetER7 writes those same thirteen fields back in the same order, joined with the same separator.
 * Both methods treat the first element as the segment name, so field n sits at index n and a
 * parsed segment can be written back with its positions intact.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;

namespace FenveLix
{
	// Represents a Organization Detail (ORG) segment.
	[DataContract]
	public class ORG : AbstractSegment
	{
		/// <summary>
		/// Field 1 is the only property here marked HL7Required.True, and it is required in every
		/// version listed, v24 through v281. It is held as raw text, so ConsumeTextSegment stores
		/// it and GetER7 writes it back without going through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("1 Set ID - ORG", 1)]
		[HL7Field(HL7Version.v24,     1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251,   1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28,   1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281,   1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDORG { get; set; }
		
		/// <summary>
		/// The attributes give the type name CE_0405 for v24, CE for v25 and v251, and CWE from v26
		/// on. The property itself is CWE for every version, and ConsumeTextSegment always parses
		/// index 2 with typeof(CWE), so text from older versions is also read into a CWE.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("2 Organization Unit Code", 2)]
		[HL7Field(HL7Version.v24,     2, HL7Repeat.False, HL7Required.False, "CE_0405")]
		[HL7Field(HL7Version.v25,   2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   2, HL7Repeat.False, HL7Required.False, "CWE")]
		[OrganizationUnit]
		public CWE OrganizationUnitCode { get; set; }
		
		/// <summary>
		/// Follows the same version pattern as field 2 (CE_0474 in v24, CE in v25 and v251, CWE
		/// afterwards), and it too is always parsed and stored as CWE, here from index 3.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("3 Organization Unit Type Code", 3)]
		[HL7Field(HL7Version.v24,     3, HL7Repeat.False, HL7Required.False, "CE_0474")]
		[HL7Field(HL7Version.v25,   3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   3, HL7Repeat.False, HL7Required.False, "CWE")]
		[OrganizationUnitType]
		public CWE OrganizationUnitTypeCode { get; set; }
		
		/// <summary>
		/// An ID-typed indicator kept as a plain string, with no conversion to a boolean. Whatever
		/// text arrives at index 4 is stored and written back unchanged. The YesnoIndicator
		/// attribute is not consulted by ConsumeTextSegment or GetER7.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("4 Primary Org Unit Indicator", 4)]
		[HL7Field(HL7Version.v24,     4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281,   4, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string PrimaryOrgUnitIndicator { get; set; }
		
		/// <summary>
		/// The only field typed CX, and its type name is the same in every listed version. It is
		/// parsed from index 5 with typeof(CX) and written through GetER7TextForSegmentPart, so its
		/// components are rebuilt by that helper, not copied as raw text.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("5 Practitioner Org Unit Identifier", 5)]
		[HL7Field(HL7Version.v24,     5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25,   5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251,   5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26,   5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27,   5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28,   5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281,   5, HL7Repeat.False, HL7Required.False, "CX")]
		public CX PractitionerOrgUnitIdentifier { get; set; }
		
		/// <summary>
		/// Uses the CE_0452 table name in v24 and otherwise follows the CE-then-CWE pattern. Like
		/// every coded field here it is held as CWE regardless of version.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("6 Health Care Provider Type Code", 6)]
		[HL7Field(HL7Version.v24,     6, HL7Repeat.False, HL7Required.False, "CE_0452")]
		[HL7Field(HL7Version.v25,   6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HealthCareProviderTypeCode]
		public CWE HealthCareProviderTypeCode { get; set; }
		
		/// <summary>
		/// Same shape as field 6, with the CE_0453 name in v24. It is parsed from index 7, so
		/// moving it in either method would shift fields 8 to 13 out of line.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("7 Health Care Provider Classification Code", 7)]
		[HL7Field(HL7Version.v24,     7, HL7Repeat.False, HL7Required.False, "CE_0453")]
		[HL7Field(HL7Version.v25,   7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HealthCareProviderClassification]
		public CWE HealthCareProviderClassificationCode { get; set; }
		
		/// <summary>
		/// Carries the CE_0454 name in v24, CE in v25 and v251, and CWE from v26. It is stored as
		/// CWE and read from index 8.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("8 Health Care Provider Area of Specialization Code", 8)]
		[HL7Field(HL7Version.v24,     8, HL7Repeat.False, HL7Required.False, "CE_0454")]
		[HL7Field(HL7Version.v25,   8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HealthCareProviderAreaofSpecialization]
		public CWE HealthCareProviderAreaofSpecializationCode { get; set; }
		
		/// <summary>
		/// A date range (DR) under one type name across all versions. It is parsed from index 9 and
		/// emitted through the composite helper like the coded fields.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("9 Effective Date Range", 9)]
		[HL7Field(HL7Version.v24,     9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v25,   9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v251,   9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v26,   9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v27,   9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v28,   9, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v281,   9, HL7Repeat.False, HL7Required.False, "DR")]
		public DR EffectiveDateRange { get; set; }
		
		/// <summary>
		/// In v24 its type name is CE_0066, and from v26 it is CWE. It is the last coded
		/// single-value field before the two trailing indicator strings.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 Employment Status Code", 10)]
		[HL7Field(HL7Version.v24,     10, HL7Repeat.False, HL7Required.False, "CE_0066")]
		[HL7Field(HL7Version.v25,   10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,   10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,   10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,   10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   10, HL7Repeat.False, HL7Required.False, "CWE")]
		[EmploymentStatus]
		public CWE EmploymentStatusCode { get; set; }
		
		/// <summary>
		/// Another ID indicator stored as raw text from index 11. As with field 4, its value is not
		/// checked against yes or no values when parsed or written.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("11 Board Approval Indicator", 11)]
		[HL7Field(HL7Version.v24,     11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281,   11, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string BoardApprovalIndicator { get; set; }
		
		/// <summary>
		/// Raw-text indicator at index 12. GetER7 adds it directly, so a null value becomes an
		/// empty field in the output, because string.Join treats null elements as empty.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("12 Primary Care Physician Indicator", 12)]
		[HL7Field(HL7Version.v24,     12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281,   12, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string PrimaryCarePhysicianIndicator { get; set; }
		
		/// <summary>
		/// The only repeating field (HL7Repeat.True), and it has attributes only for v27, v28 and
		/// v281, with none for v24 to v26. Because it repeats, it is an array, read with
		/// ParseTextAtPositionIntoDataArray&lt;CWE&gt; and written with
		/// GetER7TextForSegmentArrayPart, not the single-value helpers.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("13 Cost Center Code", 13)]
		[HL7Field(HL7Version.v27,   13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,   13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,   13, HL7Repeat.True, HL7Required.False, "CWE")]
		[CostCenterCode]
		public CWE[] CostCenterCode { get; set; }
		

		/// <summary>
		/// AdditionalValue1 through AdditionalValue20 continue the PropertyClassification order at
		/// 14 through 33, after field 13. Each carries HL7Field attributes at position 1 for v23 to
		/// v27 with no type name, and neither ConsumeTextSegment nor GetER7 mentions them.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 14)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 15)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 16)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 17)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 18)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 19)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 20)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 21)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 22)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 23)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 24)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 25)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 26)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 27)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 28)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 29)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 30)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 31)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 32)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// The last of the twenty, with classification order 33. The same position-1, v23 to v27
		/// attribute set is repeated on every one of these properties.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 33)]
		[HL7Field(HL7Version.v23,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,   1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,   1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the thirteen fields from one segment's text. Any error message is recorded first,
		/// and parsing still goes on afterwards, so a segment with too many parts still yields its
		/// first thirteen fields.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// A plain Split keeps empty entries, and that is what holds positions in place. For
			// example, "ORG|1||X" splits into "ORG", "1", "", "X", so X lands at index 3 (field 3)
			// and field 2 is an empty string, rather than X sliding into field 2.
			string[] segmentParts = segmentTextData.Split(options.FieldSep);
			
			// This branch records a single "missing" message. It is checked before the length
			// limit, and only one of the two messages can be set, because the second check is an
			// else-if.
			if (segmentParts == null || segmentParts.Length == 0)
			{
				// Assigns a new one-element array to parserErrors instead of appending, so any
				// earlier value in that field is replaced.
				parserErrors = new string[] { "ORG segment data missing." };
			}
			else if (segmentParts.Length > 14)
			{
				// The limit is 14 because index 0 holds the segment name and indexes 1 to 13 hold
				// the fields. For example, "ORG|1|...|13th|extra" splits into 15 parts, which
				// triggers this message, and the part at index 14 is never read by the assignments
				// below.
				parserErrors = new string[] { "Data is being LOST: ORG has too much data." };
			}	

		// Each call reads index n into field n and casts the result to the type passed as typeof,
		// along with a label "ORG.n" that matches the position. The casts must agree with the
		// typeof arguments and the property types, and the index order must match the order in
		// GetER7, or round-tripping a segment would move values between fields. Only field 13 uses
		// the array variant, because it is the one repeating field. The calls run even when
		// parserErrors was just set.
		SetIDORG	= (string)ParseTextAtPositionIntoData(segmentParts, 1, options, typeof(string), "ORG.1");		OrganizationUnitCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 2, options, typeof(CWE), "ORG.2");		OrganizationUnitTypeCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 3, options, typeof(CWE), "ORG.3");		PrimaryOrgUnitIndicator	= (string)ParseTextAtPositionIntoData(segmentParts, 4, options, typeof(string), "ORG.4");		PractitionerOrgUnitIdentifier	= (CX)ParseTextAtPositionIntoData(segmentParts, 5, options, typeof(CX), "ORG.5");		HealthCareProviderTypeCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 6, options, typeof(CWE), "ORG.6");		HealthCareProviderClassificationCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 7, options, typeof(CWE), "ORG.7");		HealthCareProviderAreaofSpecializationCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 8, options, typeof(CWE), "ORG.8");		EffectiveDateRange	= (DR)ParseTextAtPositionIntoData(segmentParts, 9, options, typeof(DR), "ORG.9");		EmploymentStatusCode	= (CWE)ParseTextAtPositionIntoData(segmentParts, 10, options, typeof(CWE), "ORG.10");		BoardApprovalIndicator	= (string)ParseTextAtPositionIntoData(segmentParts, 11, options, typeof(string), "ORG.11");		PrimaryCarePhysicianIndicator	= (string)ParseTextAtPositionIntoData(segmentParts, 12, options, typeof(string), "ORG.12");		CostCenterCode	= (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segmentParts, 13, options, "ORG.13");		}
		
		/// <summary>
		/// Rebuilds the segment text from the current property values. The fields are added in
		/// positional order after the segment name and joined with the configured field separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index of each entry equals its field number, mirroring the split array that
			// ConsumeTextSegment reads, so the order of the Add calls below defines the output
			// positions.
			List<string> result = new List<string>();
		
			// The segment name goes first, at index 0, which is where ConsumeTextSegment expects
			// it, so it is skipped when reading fields.
			result.Add("ORG"); 
			// Raw string fields are added as they are. A null value becomes an empty field,
			// because string.Join treats null elements as empty.
			result.Add(SetIDORG);
			// Composite fields pass through GetER7TextForSegmentPart together with options, so
			// their inner parts are built by that helper instead of being copied as stored text.
			result.Add(GetER7TextForSegmentPart(OrganizationUnitCode, options));
			result.Add(GetER7TextForSegmentPart(OrganizationUnitTypeCode, options));
			// Field 4 is plain text, so it is added directly, like field 1.
			result.Add(PrimaryOrgUnitIndicator);
			// Field 5 is the CX identifier. It goes through the composite helper at list index 5
			// so that it matches index 5 in ConsumeTextSegment.
			result.Add(GetER7TextForSegmentPart(PractitionerOrgUnitIdentifier, options));
			result.Add(GetER7TextForSegmentPart(HealthCareProviderTypeCode, options));
			result.Add(GetER7TextForSegmentPart(HealthCareProviderClassificationCode, options));
			result.Add(GetER7TextForSegmentPart(HealthCareProviderAreaofSpecializationCode, options));
			// Field 9, the date range, also goes through the composite helper, keeping its place
			// between the provider codes and the employment status.
			result.Add(GetER7TextForSegmentPart(EffectiveDateRange, options));
			result.Add(GetER7TextForSegmentPart(EmploymentStatusCode, options));
			// Fields 11 and 12 are raw indicator strings added directly.
			result.Add(BoardApprovalIndicator);
			result.Add(PrimaryCarePhysicianIndicator);
			// Field 13 is the only repeating field, so it is written with the array helper. A null
			// or empty array still takes up this last slot in the list.
			result.Add(GetER7TextForSegmentArrayPart(CostCenterCode, options));
			// Every one of the 13 fields is always added, so the output always has 14 elements and
			// 13 separators, even when fields are empty. For example, a segment with only SetIDORG
			// = "1" gives "ORG|1" followed by twelve more separators when the separator is a pipe.
			return string.Join(options.FieldSep.ToString(), result.ToArray());
		}
	}
}
