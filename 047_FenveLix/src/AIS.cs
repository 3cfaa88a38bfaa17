/*
 * Holds one AIS segment of an HL7 v2 message as typed properties and converts it to and from its
 * delimited ER7 text. ConsumeTextSegment splits the raw segment text on the configured field
 * separator and fills fields 1 to 12 by array index through the base-class parse helpers. GetER7
 * walks the same twelve properties in the same order and joins them back with the same separator,
 * with the segment name in front. Per-version field metadata and data-contract serialization
 * markup sit on the properties as attributes. A parse followed by an emit keeps each field in its
 * place only while the index order in both methods matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;


namespace FenveLix
{
	/// <summary>
	/// Each property below carries one HL7Field attribute per listed version, giving the field
	/// position, whether it repeats, whether it is required and a type name string. DataMember
	/// marks the properties that take part in data-contract serialization. The parserErrors field
	/// and the parse and emit helpers used in the two methods come from AbstractSegment.
	/// </summary>
	[DataContract]
	public class AIS : AbstractSegment
	{

		/// <summary>
		/// Field 1 is required in all nine listed versions. It is a plain string, so it is read
		/// from p[1] as text and written back in GetER7 without a formatting helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - AIS", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDAIS { get; set; }

		/// <summary>
		/// Field 2 is optional and named ID in every version. Like field 1 it is kept as a string
		/// and emitted exactly as stored.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Segment Action Code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode()]
		public string SegmentActionCode { get; set; }

		/// <summary>
		/// Required in every listed version. The type name is CE up to v251 and CWE from v26 on,
		/// while the property is always CWE, so one class serves both spellings.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Universal Service Identifier", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE UniversalServiceIdentifier { get; set; }

		/// <summary>
		/// The type name changes from TS to DTM at v26. The property type is written fully
		/// qualified here, but the cast in ConsumeTextSegment uses the bare DTM name.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Start Date/Time", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM StartDateTime { get; set; }

		/// <summary>
		/// Field 5 has the same numeric type name, NM, in all nine versions. Its units are held
		/// separately in field 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Start Date/Time Offset", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM StartDateTimeOffset { get; set; }

		/// <summary>
		/// Follows the same CE-to-CNE switch at v26 as field 8. The property is typed CNE for every
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Start Date/Time Offset Units", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE StartDateTimeOffsetUnits { get; set; }

		/// <summary>
		/// Field 7 has the same type as field 5 and is parsed from p[7]. Its units are held in
		/// field 8.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Duration", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM Duration { get; set; }

		/// <summary>
		/// Duration units use the same CE/CNE mapping and property type as field 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Duration Units", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE DurationUnits { get; set; }

		/// <summary>
		/// The type name stays IS through v26 and becomes CWE only from v27, one version later than
		/// the switch on fields 3, 6, 8 and 10. The property is CWE throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Allow Substitution Code", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[AllowSubstitutionCodes()]
		public CWE AllowSubstitutionCode { get; set; }

		/// <summary>
		/// Field 10 has three type names across versions: CE_0278 for v23 to v24, CE for v25 and
		/// v251, and CWE from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Filler Status Code", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[Fillerstatuscodes()]
		public CWE FillerStatusCode { get; set; }

		/// <summary>
		/// No attribute is listed for v23 or v231, so this field first appears at v24, where it is
		/// named CE_0411. HL7Repeat.True makes it an array, which is why both methods use the array
		/// helpers for it.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Placer Supplemental Service Information", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CE_0411")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[SupplementalServiceInformationValues()]
		public CWE[] PlacerSupplementalServiceInformation { get; set; }

		/// <summary>
		/// Field 12 has the same mapping and value-set attribute as field 11. p[12] is the last
		/// array index ConsumeTextSegment reads, which matches the 13-element limit it checks.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Filler Supplemental Service Information", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "CE_0411")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[SupplementalServiceInformationValues()]
		public CWE[] FillerSupplementalServiceInformation { get; set; }

		/// <summary>
		/// PropertyClassification order 13 continues the numbering after the twelve standard
		/// fields. These HL7Field entries give position 1 and no type name, and they stop at v27.
		/// ConsumeTextSegment and GetER7 neither set nor emit any AdditionalValue property, so
		/// values stored here never appear in the ER7 text.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// The order number is the AdditionalValue index plus 12, here 14. This holds through
		/// AdditionalValue20 at order 32, and every one of them repeats the attribute pattern of
		/// AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue5", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue8", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue10", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue12", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue15", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue17", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue19", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the last extra value, at order 32. Like the other nineteen, it has no HL7Field
		/// entry for v28 or v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }


		/// <summary>
		/// The input is the whole segment line, including the leading AIS name. After the split the
		/// name sits at p[0], so field n lands at p[n]. With '|' as the separator, "AIS|1|A|X"
		/// gives p = ["AIS","1","A","X"]. That sets SetIDAIS to "1" and SegmentActionCode to "A",
		/// and field 3 is parsed from "X". Indices 4 to 12 lie past the end of the array and are
		/// passed to the helpers unchanged.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The split uses only the field separator. Component and repetition separators stay
			// inside each element, and the typed helpers called below deal with them.
			string[] p = segmentTextData.Split(options.FieldSep);
			// Neither error branch returns. After an error is recorded, the property assignments
			// below still run.
			if (p == null || p.Length == 0)
			{
				// A new array is assigned, so any earlier content of parserErrors is replaced
				// rather than added to.
				this.parserErrors = new string[] { "AIS segment data missing." };
			}
			else if (p.Length > 13)
			{
				// More than 13 elements means text after field 12. For example, 15 elements leave
				// p[13] and p[14] unread. The warning is recorded, but fields 1 to 12 are still
				// parsed. The two branches are exclusive, so at most one message is set.
				this.parserErrors = new string[] { "Data is being LOST: AIS has too much data." };
			}

			// Fields 1 to 10 are each read with the full array, an index, the options, a target
			// type and an "AIS.n" label, and the result is cast to the property's type. The index
			// must equal the field number and the position GetER7 uses. A shifted index would move
			// a value into a different property and out of place on the next emit.
			this.SetIDAIS = (string)ParseTextAtPositionIntoData(p, 1, options, typeof(string), "AIS.1");			this.SegmentActionCode = (string)ParseTextAtPositionIntoData(p, 2, options, typeof(string), "AIS.2");			this.UniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(p, 3, options, typeof(CWE), "AIS.3");			this.StartDateTime = (DTM)ParseTextAtPositionIntoData(p, 4, options, typeof(DTM), "AIS.4");			this.StartDateTimeOffset = (NM)ParseTextAtPositionIntoData(p, 5, options, typeof(NM), "AIS.5");			this.StartDateTimeOffsetUnits = (CNE)ParseTextAtPositionIntoData(p, 6, options, typeof(CNE), "AIS.6");			this.Duration = (NM)ParseTextAtPositionIntoData(p, 7, options, typeof(NM), "AIS.7");			this.DurationUnits = (CNE)ParseTextAtPositionIntoData(p, 8, options, typeof(CNE), "AIS.8");			this.AllowSubstitutionCode = (CWE)ParseTextAtPositionIntoData(p, 9, options, typeof(CWE), "AIS.9");			this.FillerStatusCode = (CWE)ParseTextAtPositionIntoData(p, 10, options, typeof(CWE), "AIS.10");
			// The repeating field goes through the generic array helper, which returns CWE[]
			// directly, so no cast is needed.
			this.PlacerSupplementalServiceInformation = ParseTextAtPositionIntoDataArray<CWE>(p, 11, options, "AIS.11");
			// Field 12 is parsed the same way. It is the last field read, and nothing from p[13]
			// onward is stored.
			this.FillerSupplementalServiceInformation = ParseTextAtPositionIntoDataArray<CWE>(p, 12, options, "AIS.12");
		}

		/// <summary>
		/// Reverses ConsumeTextSegment. The result is the joined field text only; no segment
		/// terminator is appended here.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list ends up with 13 entries, the name plus twelve fields, so the joined text
			// has twelve separators.
			List<string> partsList = new List<string>();

			// The segment name goes first so that field n sits at list index n, mirroring p[n] in
			// ConsumeTextSegment.
			partsList.Add("AIS");
			// The string fields are added directly. string.Join writes a null entry as an empty
			// string, so an unset value leaves an empty slot between two separators.
			partsList.Add(this.SetIDAIS);
			partsList.Add(this.SegmentActionCode);
			// Composite values are turned into text by the helper with the same options, so their
			// inner separators follow the configuration used for parsing.
			partsList.Add(GetER7TextForSegmentPart(this.UniversalServiceIdentifier, options));
			partsList.Add(GetER7TextForSegmentPart(this.StartDateTime, options));
			partsList.Add(GetER7TextForSegmentPart(this.StartDateTimeOffset, options));
			partsList.Add(GetER7TextForSegmentPart(this.StartDateTimeOffsetUnits, options));
			partsList.Add(GetER7TextForSegmentPart(this.Duration, options));
			partsList.Add(GetER7TextForSegmentPart(this.DurationUnits, options));
			partsList.Add(GetER7TextForSegmentPart(this.AllowSubstitutionCode, options));
			partsList.Add(GetER7TextForSegmentPart(this.FillerStatusCode, options));
			// The repeating fields use the array variant of the helper, matching the array parse
			// for fields 11 and 12.
			partsList.Add(GetER7TextForSegmentArrayPart(this.PlacerSupplementalServiceInformation, options));
			partsList.Add(GetER7TextForSegmentArrayPart(this.FillerSupplementalServiceInformation, options));

			// With '|' as the separator, if every part after SetIDAIS "1" comes back empty, the
			// result is "AIS|1" followed by eleven '|'. Trailing empty fields are kept, not
			// trimmed.
			return string.Join(options.FieldSep.ToString(), partsList.ToArray());
		}
	}
}
