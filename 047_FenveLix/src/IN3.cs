/*
 * Models one HL7 IN3 segment as a data-contract object, with one property per field (1 to 27) plus
 * twenty spare string slots, and converts it to and from pipe-delimited ER7 text.
 * ConsumeTextSegment splits the raw segment on the configured field separator and fills each
 * property from the piece at its field number. GetER7 walks the same 27 properties in the same
 * order and joins them back with that separator. The HL7Field attributes on each property record,
 * per standard version, the field position, whether it repeats, whether it is required and its HL7
 * data type. The parse positions, the write order and the attribute positions all have to agree
 * for a segment to round-trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Marked [DataContract] so that only the members tagged [DataMember] below are picked up by
	/// DataContractSerializer. Every field property, including the spare AdditionalValue slots,
	/// carries that tag. The parse and write logic lives in the two overrides at the end, and the
	/// rest of the segment machinery (parserErrors and the ParseTextAtPosition… and GetER7Text…
	/// helpers) comes from AbstractSegment.
	/// </summary>
	[DataContract]
	public class IN3 : AbstractSegment
	{
		//
		// Properties
		//

		[DataMember]
		[PropertyClassification("1 Set ID - Insurance Certification", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDInsuranceCertification { get; set; }
		/// <summary>
		/// Field 2 is optional in every listed version and typed CX throughout. It is parsed and
		/// written as a single composite through the non-array helpers, because HL7Repeat is False
		/// for it.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Certification Number", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CX")]
		public CX CertificationNumber { get; set; }
		/// <summary>
		/// Field 3 is marked HL7Repeat.True in every version, so it is an array and goes through
		/// ParseTextAtPositionIntoDataArray&lt;XCN&gt; on read and GetER7TextForSegmentArrayPart on
		/// write. Every repeating field in this segment follows that same pairing.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Certified By", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] CertifiedBy { get; set; }
		/// <summary>
		/// Field 4 has the HL7 type ID but is held as a plain string. As a result, GetER7 adds it
		/// to the output list as-is rather than passing it through a formatting helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Certification Required", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string CertificationRequired { get; set; }
		/// <summary>
		/// Field 5 is typed CM_PEN for v23 and MOP from v231 on. The C# property is MOP for every
		/// version, so v23 data is parsed into the later type.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Penalty", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CM_PEN")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "MOP")]
		public MOP Penalty { get; set; }
		/// <summary>
		/// Field 6 is listed as TS up to v251 and as DTM from v26. A single DTM property serves
		/// every version, so data of either HL7 type lands in the same place.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Certification Date/Time", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM CertificationDateTime { get; set; }
		/// <summary>
		/// Field 7 follows the same TS-to-DTM switch at v26 as field 6 and shares its DTM property
		/// type.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Certification Modify Date/Time", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM CertificationModifyDateTime { get; set; }
		/// <summary>
		/// Field 8 repeats in every version, so it is held as an XCN array like fields 3, 14 and
		/// 25.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Operator", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] Operator { get; set; }
		/// <summary>
		/// Field 9 is typed DT in every listed version. Together with field 10, it is parsed and
		/// written as a single DT value.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Certification Begin Date", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DT")]
		public DT CertificationBeginDate { get; set; }
		/// <summary>
		/// Field 10 is the end-of-range counterpart to field 9 and has the same DT type and
		/// attributes.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Certification End Date", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DT")]
		public DT CertificationEndDate { get; set; }
		/// <summary>
		/// Field 11 is typed CM_DTN in v23 and DTN from v231. The property uses DTN for all
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Days", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CM_DTN")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTN")]
		public DTN Days { get; set; }
		/// <summary>
		/// Field 12's HL7 type moves from CE_0233 (v23–v24) to CE (v25–v251) to CWE (v26 on). The
		/// property is CWE for all of them, so older CE-coded data is read into a CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Non-Concur Code/Description", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE_0233")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE_0233")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0233")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[NonConcurCodeDescription]
		public CWE NonConcurCodeDescription { get; set; }
		/// <summary>
		/// Field 13 follows the same TS (to v251) to DTM (from v26) pattern as fields 6 and 7.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Non-Concur Effective Date/Time", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM NonConcurEffectiveDateTime { get; set; }
		/// <summary>
		/// Field 14 repeats in every version and is held as an XCN array. It carries the same extra
		/// [PhysicianID] attribute as field 25.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Physician Reviewer", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] PhysicianReviewer { get; set; }
		/// <summary>
		/// Field 15 has the HL7 type ST and is held as a plain string, so GetER7 adds it without a
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Certification Contact", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ST")]
		public string CertificationContact { get; set; }
		/// <summary>
		/// Field 16 repeats in every version and is held as an XTN array, like field 19.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Certification Contact Phone Number", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] CertificationContactPhoneNumber { get; set; }
		/// <summary>
		/// Field 17 is listed as CE in v23, CE_0345 in v231–v24, CE in v25–v251 and CWE from v26. A
		/// single CWE property covers all of these.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Appeal Reason", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE_0345")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0345")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[AppealReason]
		public CWE AppealReason { get; set; }
		/// <summary>
		/// Field 18 has the same version pattern as field 17, with CE_0346 in place of CE_0345, and
		/// likewise uses a CWE property throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Certification Agency", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "CE_0346")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE_0346")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[CertificationAgency]
		public CWE CertificationAgency { get; set; }
		/// <summary>
		/// Field 19 repeats in every version and is held as an XTN array.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Certification Agency Phone Number", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] CertificationAgencyPhoneNumber { get; set; }
		/// <summary>
		/// Field 20 is a repeating field whose HL7 type changes from CM_PCF (v23) to PCF (v231–v24)
		/// to ICD (v25 on). The property is an ICD array for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Pre-Certification required/Window", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "CM_PCF")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "PCF")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "PCF")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ICD")]
		[YesnoIndicator]
		public ICD[] PreCertificationrequiredWindow { get; set; }
		/// <summary>
		/// Field 21 has the HL7 type ST and is held as a plain string, which GetER7 adds directly.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Case Manager", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ST")]
		public string CaseManager { get; set; }
		/// <summary>
		/// Field 22 is typed DT in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Second Opinion Date", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DT")]
		public DT SecondOpinionDate { get; set; }
		/// <summary>
		/// Field 23 is listed as IS through v26 and as CWE from v27, but the property is CWE for
		/// every version. IS-typed data from older versions is therefore parsed into a CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Second Opinion Status", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[SecondOpinionStatus]
		public CWE SecondOpinionStatus { get; set; }
		/// <summary>
		/// Field 24 repeats and has the same IS-to-CWE switch at v27 as field 23. It is held as a
		/// CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Second Opinion Documentation Received", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[SecondOpinionDocumentationReceived]
		public CWE[] SecondOpinionDocumentationReceived { get; set; }
		/// <summary>
		/// Field 25 repeats in every version and is held as an XCN array. It carries [PhysicianID]
		/// like field 14.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Second Opinion Physician", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] SecondOpinionPhysician { get; set; }
		/// <summary>
		/// Field 26 has HL7Field entries only for v28 and v281, so no earlier version lists it.
		/// ConsumeTextSegment still reads position 26 whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Certification Type", 26)]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[CertificationTypeCode]
		public CWE CertificationType { get; set; }
		/// <summary>
		/// Field 27 is also declared only for v28 and v281. It is the last position that
		/// ConsumeTextSegment reads and GetER7 writes.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Certification Category", 27)]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[CertificationCategoryCode]
		public CWE CertificationCategory { get; set; }
		/// <summary>
		/// The AdditionalValue properties continue the PropertyClassification numbering from 28 up
		/// to 47. Each one declares HL7Field entries for v23 through v27, with position 1 and no
		/// data-type string.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		/// <summary>
		/// PropertyClassification number 29. The HL7Field attributes match those on
		/// AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		/// <summary>
		/// PropertyClassification number 30, with the same attribute set as the other
		/// AdditionalValue slots.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		/// <summary>
		/// PropertyClassification number 31, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		/// <summary>
		/// PropertyClassification number 32, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		/// <summary>
		/// PropertyClassification number 33, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		/// <summary>
		/// PropertyClassification number 34, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		/// <summary>
		/// PropertyClassification number 35, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		/// <summary>
		/// PropertyClassification number 36, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue9", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		/// <summary>
		/// PropertyClassification number 37, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		/// <summary>
		/// PropertyClassification number 38, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue11", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		/// <summary>
		/// PropertyClassification number 39, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		/// <summary>
		/// PropertyClassification number 40, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue13", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		/// <summary>
		/// PropertyClassification number 41, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		/// <summary>
		/// PropertyClassification number 42, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue15", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		/// <summary>
		/// PropertyClassification number 43, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		/// <summary>
		/// PropertyClassification number 44, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue17", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		/// <summary>
		/// PropertyClassification number 45, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		/// <summary>
		/// PropertyClassification number 46, with the same attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue19", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		/// <summary>
		/// PropertyClassification number 47, the last in the numbering, with the same attribute
		/// set.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		//
		// Internal Interfaces
		//

		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The segment name is kept as piece 0, so each array index equals the HL7 field
			// number. For example, with '|' as FieldSep, "IN3|1|CN123" splits into ["IN3", "1",
			// "CN123"], and index 1 holds field 1 while index 2 holds field 2.
			var arrData = segmentTextData.Split(options.FieldSep);
			// A full segment is "IN3" plus 27 fields, which makes 28 pieces. Anything longer, such
			// as 29 pieces, records the too-much-data message. The assignment replaces
			// parserErrors with a one-element array instead of adding to it, and parsing carries
			// on either way. Only indexes 1 to 27 are read below, so pieces beyond index 27 are
			// not stored in any property.
			if (arrData == null || arrData.Length == 0)
				parserErrors = new string[] { "IN3 segment data missing." };
			else if (arrData.Length > 28)
				parserErrors = new string[] { "Data is being LOST: IN3 has too much data." };

			// Each single-valued field is fetched by its field number and cast to the requested
			// type. The cast succeeds only if the helper returns that type or null, so the typeof
			// argument and the cast must stay the same. The last string argument, here "IN3.1", is
			// the field label passed to the helper.
			this.SetIDInsuranceCertification = (string)ParseTextAtPositionIntoData(arrData, 1, options, typeof(string), "IN3.1");
			this.CertificationNumber = (CX)ParseTextAtPositionIntoData(arrData, 2, options, typeof(CX), "IN3.2");
			// Repeating fields use the generic array helper. Its type argument has to match the
			// property's element type, here XCN for field 3.
			this.CertifiedBy = ParseTextAtPositionIntoDataArray<XCN>(arrData, 3, options, "IN3.3");
			this.CertificationRequired = (string)ParseTextAtPositionIntoData(arrData, 4, options, typeof(string), "IN3.4");
			// Field 5 is parsed as MOP whatever the message version, matching the property type
			// rather than the v23 CM_PEN type listed in the attributes.
			this.Penalty = (MOP)ParseTextAtPositionIntoData(arrData, 5, options, typeof(MOP), "IN3.5");
			this.CertificationDateTime = (DTM)ParseTextAtPositionIntoData(arrData, 6, options, typeof(DTM), "IN3.6");
			this.CertificationModifyDateTime = (DTM)ParseTextAtPositionIntoData(arrData, 7, options, typeof(DTM), "IN3.7");
			this.Operator = ParseTextAtPositionIntoDataArray<XCN>(arrData, 8, options, "IN3.8");
			this.CertificationBeginDate = (DT)ParseTextAtPositionIntoData(arrData, 9, options, typeof(DT), "IN3.9");
			this.CertificationEndDate = (DT)ParseTextAtPositionIntoData(arrData, 10, options, typeof(DT), "IN3.10");
			this.Days = (DTN)ParseTextAtPositionIntoData(arrData, 11, options, typeof(DTN), "IN3.11");
			// Fields 12, 17, 18 and 23 are all parsed as CWE, so a single code path serves the CE
			// and IS variants that older versions list.
			this.NonConcurCodeDescription = (CWE)ParseTextAtPositionIntoData(arrData, 12, options, typeof(CWE), "IN3.12");
			this.NonConcurEffectiveDateTime = (DTM)ParseTextAtPositionIntoData(arrData, 13, options, typeof(DTM), "IN3.13");
			this.PhysicianReviewer = ParseTextAtPositionIntoDataArray<XCN>(arrData, 14, options, "IN3.14");
			this.CertificationContact = (string)ParseTextAtPositionIntoData(arrData, 15, options, typeof(string), "IN3.15");
			this.CertificationContactPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(arrData, 16, options, "IN3.16");
			this.AppealReason = (CWE)ParseTextAtPositionIntoData(arrData, 17, options, typeof(CWE), "IN3.17");
			this.CertificationAgency = (CWE)ParseTextAtPositionIntoData(arrData, 18, options, typeof(CWE), "IN3.18");
			this.CertificationAgencyPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(arrData, 19, options, "IN3.19");
			// Field 20 is parsed as an array of ICD for every version, including those whose
			// attributes list CM_PCF or PCF.
			this.PreCertificationrequiredWindow = ParseTextAtPositionIntoDataArray<ICD>(arrData, 20, options, "IN3.20");
			this.CaseManager = (string)ParseTextAtPositionIntoData(arrData, 21, options, typeof(string), "IN3.21");
			this.SecondOpinionDate = (DT)ParseTextAtPositionIntoData(arrData, 22, options, typeof(DT), "IN3.22");
			this.SecondOpinionStatus = (CWE)ParseTextAtPositionIntoData(arrData, 23, options, typeof(CWE), "IN3.23");
			this.SecondOpinionDocumentationReceived = ParseTextAtPositionIntoDataArray<CWE>(arrData, 24, options, "IN3.24");
			this.SecondOpinionPhysician = ParseTextAtPositionIntoDataArray<XCN>(arrData, 25, options, "IN3.25");
			// Fields 26 and 27 are read from positions 26 and 27 even when the message version is
			// older than v28. Whatever the helper yields for those positions is stored in the
			// properties.
			this.CertificationType = (CWE)ParseTextAtPositionIntoData(arrData, 26, options, typeof(CWE), "IN3.26");
			this.CertificationCategory = (CWE)ParseTextAtPositionIntoData(arrData, 27, options, typeof(CWE), "IN3.27");
		}

		/// <summary>
		/// Serializes the segment back to ER7 text in the same field order that ConsumeTextSegment
		/// reads. Keeping the two methods' orders aligned is what lets a parsed segment be written
		/// back out field for field.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends up with 28 entries: the segment name followed by fields 1 to
			// 27. Joining them therefore places exactly 27 field separators between the entries,
			// plus any separators the helpers put inside a field.
			List<string> arrData = new List<string>();
			// Adding the segment name first shifts every field to the list index equal to its
			// field number. This mirrors piece 0 of the split in ConsumeTextSegment.
			arrData.Add("IN3");
			// String-typed fields (1, 4, 15 and 21) are added as they are. A null value is still
			// added as an entry, and String.Join treats a null element as an empty string, so an
			// unset string field becomes an empty field.
			arrData.Add(this.SetIDInsuranceCertification);
			// Composite single-valued fields are rendered through GetER7TextForSegmentPart with
			// the same options. This keeps their component formatting consistent with the
			// separators used for the whole segment.
			arrData.Add(GetER7TextForSegmentPart(this.CertificationNumber, options));
			// Repeating fields are rendered through GetER7TextForSegmentArrayPart, which turns the
			// whole array into the text for one field position. This pairs with
			// ParseTextAtPositionIntoDataArray on the read side.
			arrData.Add(GetER7TextForSegmentArrayPart(this.CertifiedBy, options));
			arrData.Add(this.CertificationRequired);
			arrData.Add(GetER7TextForSegmentPart(this.Penalty, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationDateTime, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationModifyDateTime, options));
			arrData.Add(GetER7TextForSegmentArrayPart(this.Operator, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationBeginDate, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationEndDate, options));
			arrData.Add(GetER7TextForSegmentPart(this.Days, options));
			arrData.Add(GetER7TextForSegmentPart(this.NonConcurCodeDescription, options));
			arrData.Add(GetER7TextForSegmentPart(this.NonConcurEffectiveDateTime, options));
			arrData.Add(GetER7TextForSegmentArrayPart(this.PhysicianReviewer, options));
			arrData.Add(this.CertificationContact);
			arrData.Add(GetER7TextForSegmentArrayPart(this.CertificationContactPhoneNumber, options));
			arrData.Add(GetER7TextForSegmentPart(this.AppealReason, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationAgency, options));
			arrData.Add(GetER7TextForSegmentArrayPart(this.CertificationAgencyPhoneNumber, options));
			// Field 20 is written from its ICD array whatever the target version. This mirrors how
			// it is read.
			arrData.Add(GetER7TextForSegmentArrayPart(this.PreCertificationrequiredWindow, options));
			arrData.Add(this.CaseManager);
			arrData.Add(GetER7TextForSegmentPart(this.SecondOpinionDate, options));
			arrData.Add(GetER7TextForSegmentPart(this.SecondOpinionStatus, options));
			arrData.Add(GetER7TextForSegmentArrayPart(this.SecondOpinionDocumentationReceived, options));
			arrData.Add(GetER7TextForSegmentArrayPart(this.SecondOpinionPhysician, options));
			// Fields 26 and 27 are always written. The output therefore has 27 field positions
			// even when only the earlier fields hold values.
			arrData.Add(GetER7TextForSegmentPart(this.CertificationType, options));
			arrData.Add(GetER7TextForSegmentPart(this.CertificationCategory, options));

			// FieldSep is turned into a string for String.Join. With '|' and only field 1 set to
			// "1", the output begins "IN3|1|" and continues with whatever the helpers return for
			// the unset parts.
			return String.Join(options.FieldSep.ToString(), arrData.ToArray());
		}
	}
}
