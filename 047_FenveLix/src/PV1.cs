/*
 * Converts an HL7 version 2 PV1 patient-visit segment between its delimited text form and a typed
 * object whose 54 numbered fields are properties. ConsumeTextSegment splits one segment's text on
 * the configured field separator. It then fills each property from the split element whose index
 * equals that property's field number, passing the per-type work to the inherited helpers
 * ParseTextAtPositionIntoData and ParseTextAtPositionIntoDataArray. GetER7 walks the same
 * properties in the same order, renders each through the inherited rendering helpers and joins the
 * results with the same separator. The attributes on each property record, for each listed
 * HL7Version from v23 to v281, the field position, whether it repeats, whether it is required and
 * its HL7 data type. Adding or moving a field means changing the property, its index in
 * ConsumeTextSegment and its place in GetER7 together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// The class carries DataContract and every property carries DataMember, so the data contract
	/// serializer includes them all. The parse and render helpers and the parserErrors member that
	/// ConsumeTextSegment assigns are not declared here and come from AbstractSegment or its
	/// ancestors.
	/// </summary>
	[DataContract]
	public class PV1 : AbstractSegment
	{
		/// <summary>
		/// Field 1 is kept as a plain string rather than a data-type object. ConsumeTextSegment
		/// therefore parses it with typeof(string), and GetER7 adds it to the output unchanged,
		/// without a rendering helper. The second PropertyClassification argument equals the field
		/// position here and on each standard field through 54.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - Patient Visit", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDPatientVisit { get; set; }

		/// <summary>
		/// Field 2 is the only field flagged HL7Required.True, and it is flagged so in every listed
		/// version. Its HL7 type is ID in v23, IS from v231 to v26 and CWE from v27. The property
		/// is a CWE in all cases, and ConsumeTextSegment always parses it as one.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Patient Class", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[PatientClass]
		public CWE PatientClass { get; set; }

		/// <summary>
		/// Field 3 has the PL type in every listed version, so the property type and all attribute
		/// entries agree. It is read from index 3 of the split text.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Assigned Patient Location", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "PL")]
		public PL AssignedPatientLocation { get; set; }

		/// <summary>
		/// Field 4 follows the same ID, then IS, then CWE progression as field 2 but is optional.
		/// One CWE property holds it for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Admission Type", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[AdmissionType]
		public CWE AdmissionType { get; set; }

		/// <summary>
		/// Field 5 is a single CX in every version. It is read from index 5 on parse and is the
		/// sixth entry of the GetER7 list, counting the segment name as the first.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Preadmit Number", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CX")]
		public CX PreadmitNumber { get; set; }

		/// <summary>
		/// Field 6 shares the PL type with fields 3, 11, 42 and 43. All five are parsed with
		/// typeof(PL) and rendered with GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Prior Patient Location", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PL")]
		public PL PriorPatientLocation { get; set; }

		/// <summary>
		/// Field 7 is flagged as repeating in every version, so it is stored as an XCN array. It is
		/// filled by ParseTextAtPositionIntoDataArray&lt;XCN&gt; and rendered by
		/// GetER7TextForSegmentArrayPart rather than by the single-value helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Attending Doctor", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] AttendingDoctor { get; set; }

		/// <summary>
		/// Field 8 is handled the same way as field 7: a repeating XCN array parsed and emitted
		/// through the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Referring Doctor", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] ReferringDoctor { get; set; }

		/// <summary>
		/// Field 9 is a third repeating XCN array, read from index 9 and written as the tenth list
		/// entry in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Consulting Doctor", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] ConsultingDoctor { get; set; }

		/// <summary>
		/// Field 10 is one of the coded fields typed ID in v23, IS from v231 to v26 and CWE from
		/// v27. The C# property stays CWE for all of them.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Hospital Service", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HospitalService]
		public CWE HospitalService { get; set; }

		/// <summary>
		/// Field 11 is a single PL. ConsumeTextSegment reads index 11, and GetER7 emits it twelfth,
		/// after the segment name and fields 1 to 10.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Temporary Location", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PL")]
		public PL TemporaryLocation { get; set; }

		/// <summary>
		/// Field 12 follows the ID, IS, CWE progression across versions and is stored as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Preadmit Test Indicator", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[PreAdmitTestIndicator]
		public CWE PreadmitTestIndicator { get; set; }

		/// <summary>
		/// Field 13 is another single coded value with the ID, IS, CWE progression. It is parsed
		/// and rendered as a CWE whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Re-admission Indicator", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[ReAdmissionIndicator]
		public CWE ReadmissionIndicator { get; set; }

		/// <summary>
		/// Field 14 is a single coded value held as one CWE. Its attribute types move from ID to IS
		/// to CWE as the versions advance.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Admit Source", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[AdmitSource]
		public CWE AdmitSource { get; set; }

		/// <summary>
		/// Field 15 repeats in every version, so it is a CWE array. Unlike most coded fields, its
		/// v23 type is IS rather than ID, and it changes to CWE from v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Ambulatory Status", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[AmbulatoryStatus]
		public CWE[] AmbulatoryStatus { get; set; }

		/// <summary>
		/// Field 16 is a single coded value with the ID, IS, CWE progression, held in one CWE
		/// property.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 VIP Indicator", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[VIPIndicator]
		public CWE VIPIndicator { get; set; }

		/// <summary>
		/// Field 17 is another repeating XCN array. It is handled by the array helpers in both
		/// directions, like fields 7, 8 and 9.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Admitting Doctor", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] AdmittingDoctor { get; set; }

		/// <summary>
		/// Field 18 is a single coded value stored as CWE even for the versions whose attributes
		/// list ID or IS.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Patient Type", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[PatientType]
		public CWE PatientType { get; set; }

		/// <summary>
		/// Field 19 is a single CX in all versions. Parse and emit both treat it as one value, not
		/// an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Visit Number", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CX")]
		public CX VisitNumber { get; set; }

		/// <summary>
		/// Field 20 is the only FC-typed field and repeats in every version. It is therefore an FC
		/// array, parsed with ParseTextAtPositionIntoDataArray&lt;FC&gt;.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Financial Class", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "FC")]
		[FinancialClass]
		public FC[] FinancialClass { get; set; }

		/// <summary>
		/// Field 21 is a single coded value held as CWE, with attribute types ID in v23, IS up to
		/// v26 and CWE from v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Charge Price Indicator", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[ChargePriceIndicator]
		public CWE ChargePriceIndicator { get; set; }

		/// <summary>
		/// Field 22 follows the same coded-value pattern as field 21 and is stored as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Courtesy Code", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[CourtesyCode]
		public CWE CourtesyCode { get; set; }

		/// <summary>
		/// Field 23 is a single coded value parsed with typeof(CWE) and rendered with the
		/// single-value helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Credit Rating", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
		[CreditRating]
		public CWE CreditRating { get; set; }

		/// <summary>
		/// Field 24 repeats and begins a run of four repeating contract fields, 24 to 27. Each of
		/// them is stored as an array and parsed and emitted with the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Contract Code", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[ContractCode]
		public CWE[] ContractCode { get; set; }

		/// <summary>
		/// Field 25 is a repeating DT and is stored as a DT array. Its neighbours 26 and 27 are
		/// repeating NM arrays.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Contract Effective Date", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "DT")]
		public DT[] ContractEffectiveDate { get; set; }

		/// <summary>
		/// Field 26 repeats in every version and is stored as an NM array.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Contract Amount", 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "NM")]
		public NM[] ContractAmount { get; set; }

		/// <summary>
		/// Field 27 is a repeating NM array, like field 26. It closes the run of contract arrays.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Contract Period", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "NM")]
		public NM[] ContractPeriod { get; set; }

		/// <summary>
		/// Field 28 is a single coded value held as CWE, with the usual ID, IS, CWE attribute
		/// progression.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 Interest Code", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[InterestRateCode]
		public CWE InterestCode { get; set; }

		/// <summary>
		/// Field 29 is a single coded value stored as CWE. It is read from index 29 and emitted as
		/// the thirtieth list entry.
		/// </summary>
		[DataMember]
		[PropertyClassification("29 Transfer to Bad Debt Code", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
		[TransfertoBadDebtCode]
		public CWE TransfertoBadDebtCode { get; set; }

		/// <summary>
		/// Field 30 is a single DT, unlike field 25, which repeats. It is parsed with typeof(DT)
		/// and handled by the single-value helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 Transfer to Bad Debt Date", 30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "DT")]
		public DT TransfertoBadDebtDate { get; set; }

		/// <summary>
		/// Field 31 is a single coded value stored as CWE for every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Bad Debt Agency Code", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[BadDebtAgencyCode]
		public CWE BadDebtAgencyCode { get; set; }

		/// <summary>
		/// Field 32 is a single NM. It is parsed with typeof(NM), cast back to NM and rendered with
		/// the single-value helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Bad Debt Transfer Amount", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BadDebtTransferAmount { get; set; }

		/// <summary>
		/// Field 33 is a single NM handled the same way as field 32.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 Bad Debt Recovery Amount", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "NM")]
		public NM BadDebtRecoveryAmount { get; set; }

		/// <summary>
		/// Field 34 is a single coded value stored as CWE, with attribute types ID, then IS, then
		/// CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("34 Delete Account Indicator", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[DeleteAccountCode]
		public CWE DeleteAccountIndicator { get; set; }

		/// <summary>
		/// Field 35 is a single DT, parsed with typeof(DT) like field 30.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Delete Account Date", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "DT")]
		public DT DeleteAccountDate { get; set; }

		/// <summary>
		/// Field 36 is a single coded value held as one CWE across all listed versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("36 Discharge Disposition", 36)]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[DischargeDisposition]
		public CWE DischargeDisposition { get; set; }

		/// <summary>
		/// Field 37 is typed CM_DLD in v23 and DLD from v231. The property is always DLD and is
		/// parsed with typeof(DLD).
		/// </summary>
		[DataMember]
		[PropertyClassification("37 Discharged to Location", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "CM_DLD")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "DLD")]
		[DischargedtoLocation]
		public DLD DischargedtoLocation { get; set; }

		/// <summary>
		/// Field 38 has the most type changes across versions: ID in v23, CE_0114 in v231 and v24,
		/// CE in v25 and v251, and CWE from v26. All of them are stored in a single CWE property.
		/// </summary>
		[DataMember]
		[PropertyClassification("38 Diet Type", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.False, "CE_0114")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CE_0114")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[DietType]
		public CWE DietType { get; set; }

		/// <summary>
		/// Field 39 is a single coded value stored as CWE, with the ID, IS, CWE attribute
		/// progression.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 Servicing Facility", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[ServicingFacilities]
		public CWE ServicingFacility { get; set; }

		/// <summary>
		/// Field 40 is IS up to v26 and CWE from v27, never ID, and is held as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("40 Bed Status", 40)]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[BedStatus]
		public CWE BedStatus { get; set; }

		/// <summary>
		/// Field 41 is a single coded value stored as CWE, read from index 41.
		/// </summary>
		[DataMember]
		[PropertyClassification("41 Account Status", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[AccountStatus]
		public CWE AccountStatus { get; set; }

		/// <summary>
		/// Field 42 is a single PL, parsed and rendered like the other location fields.
		/// </summary>
		[DataMember]
		[PropertyClassification("42 Pending Location", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "PL")]
		public PL PendingLocation { get; set; }

		/// <summary>
		/// Field 43 is the last of the five PL fields and is read from index 43.
		/// </summary>
		[DataMember]
		[PropertyClassification("43 Prior Temporary Location", 43)]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "PL")]
		public PL PriorTemporaryLocation { get; set; }

		/// <summary>
		/// Field 44 is TS through v251 and DTM from v26. The property is a single DTM in every case
		/// and is parsed with typeof(DTM).
		/// </summary>
		[DataMember]
		[PropertyClassification("44 Admit Date/Time", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM AdmitDateTime { get; set; }

		/// <summary>
		/// Field 45 is flagged repeating only for v24, v25 and v251 and single for the other
		/// versions. Its type is TS through v251 and DTM from v26. The property is a DTM array
		/// whatever the version, and both methods go through the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("45 Discharge Date/Time", 45)]
		[HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM[] DischargeDateTime { get; set; }

		/// <summary>
		/// Field 46 is a single NM and is the first of four consecutive numeric fields, 46 to 49.
		/// </summary>
		[DataMember]
		[PropertyClassification("46 Current Patient Balance", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "NM")]
		public NM CurrentPatientBalance { get; set; }

		/// <summary>
		/// Field 47 is a single NM parsed with typeof(NM).
		/// </summary>
		[DataMember]
		[PropertyClassification("47 Total Charges", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "NM")]
		public NM TotalCharges { get; set; }

		/// <summary>
		/// Field 48 is a single NM handled like fields 46 and 47.
		/// </summary>
		[DataMember]
		[PropertyClassification("48 Total Adjustments", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "NM")]
		public NM TotalAdjustments { get; set; }

		/// <summary>
		/// Field 49 is the last of the four consecutive NM fields.
		/// </summary>
		[DataMember]
		[PropertyClassification("49 Total Payments", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.False, "NM")]
		public NM TotalPayments { get; set; }

		/// <summary>
		/// Field 50 repeats only in v28 and v281 and is single before that. The property is a CX
		/// array for every version and is parsed and rendered through the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("50 Alternate Visit ID", 50)]
		[HL7Field(HL7Version.v23, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.True, HL7Required.False, "CX")]
		[IdentifierType]
		public CX[] AlternateVisitID { get; set; }

		/// <summary>
		/// Field 51 is IS up to v26 and CWE from v27 and is held as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("51 Visit Indicator", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[VisitIndicator]
		public CWE VisitIndicator { get; set; }

		/// <summary>
		/// Field 52 has HL7Field entries only for v23 through v26. It is a repeating XCN array,
		/// parsed and emitted through the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("52 Other Healthcare Provider", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "XCN")]
		[PhysicianID]
		public XCN[] OtherHealthcareProvider { get; set; }

		/// <summary>
		/// Field 53 has HL7Field entries only for v27, v28 and v281, typed ST. Like field 1, it is
		/// a plain string, parsed with typeof(string) and added to the GetER7 output without a
		/// rendering helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 Service Episode Description", 53)]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.False, "ST")]
		public string ServiceEpisodeDescription { get; set; }

		/// <summary>
		/// Field 54, the last standard field, has entries only from v27. Its index 54 is the
		/// highest one ConsumeTextSegment reads, which is why a split result longer than 55
		/// elements is reported as lost data.
		/// </summary>
		[DataMember]
		[PropertyClassification("54 Service Episode Identifier", 54)]
		[HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "CX")]
		public CX ServiceEpisodeIdentifier { get; set; }

		//-AdditionalValues-
		[DataMember]
		[PropertyClassification("AdditionalValue1", 55)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// The AdditionalValue properties carry classification orders 55 to 74, continuing after
		/// the 54 standard fields. Their HL7Field entries cover v23 through v27 and have no
		/// data-type argument.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 56)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 57)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 58)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 59)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 60)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 61)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 62)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 63)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 64)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 65)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 66)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 67)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 68)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 69)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 70)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 71)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 72)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 73)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue20", 74)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the standard fields from one segment's text. After the split, element 0 holds the
		/// segment name and element n holds field n, so each property is read at the index equal to
		/// its field number. Every assignment replaces the property's previous value, so calling
		/// this again on the same instance overwrites the earlier parse. Single-value fields go
		/// through ParseTextAtPositionIntoData with a target type. Fields stored as arrays go
		/// through the generic ParseTextAtPositionIntoDataArray&lt;T&gt;.
		/// </summary>
		internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
		{
			// Splitting keeps empty elements, so positions stay aligned. For example, "PV1|1||O"
			// with '|' as the separator gives ["PV1", "1", "", "O"], and field 3 is still read
			// from index 3 even though field 2 is empty.
			string[] fields = segmentTextData.Split(options.FieldSep);
			if (fields is null || fields.Length == 0) {
				parserErrors = new string[]{"PV1 segment data missing."};
				return;
			}
			else
			  {
				// Indices 0 to 54 are the only ones read, so a split result of up to 55 elements
				// is used in full. With 57 elements, for example, the check sets an error but
				// parsing continues: fields 1 to 54 are still assigned, and elements 55 and 56 are
				// ignored.
				if (fields.Length > 55) {
					// A one-element array is assigned here. There is no return after it, so the
					// object is still populated by the lines that follow.
					parserErrors = new string[]{"Data is being LOST: PV1 has too much data."};
}
				// Field 1 is requested as typeof(string) and cast to string. On each single-value
				// line, the typeof argument and the cast name the same type, because a returned
				// object of any other type would make the cast throw InvalidCastException. The
				// last argument is the segment-and-position label for that field.
				SetIDPatientVisit = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "PV1.1");
				// Field 2 is always parsed as a CWE, whatever version the message uses. This
				// matches the property type rather than the ID or IS type the attributes list for
				// older versions.
				PatientClass = (CWE)ParseTextAtPositionIntoData(fields, 2, options, typeof(CWE), "PV1.2");
				AssignedPatientLocation = (PL)ParseTextAtPositionIntoData(fields, 3, options, typeof(PL), "PV1.3");
				AdmissionType = (CWE)ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "PV1.4");
				PreadmitNumber = (CX)ParseTextAtPositionIntoData(fields, 5, options, typeof(CX), "PV1.5");
				PriorPatientLocation = (PL)ParseTextAtPositionIntoData(fields, 6, options, typeof(PL), "PV1.6");
				// Repeating fields use the generic array helper, whose type argument fixes the
				// element type, so no cast is needed and the result is assigned straight to the
				// array property.
				AttendingDoctor = ParseTextAtPositionIntoDataArray<XCN>(fields, 7, options, "PV1.7");
				ReferringDoctor = ParseTextAtPositionIntoDataArray<XCN>(fields, 8, options, "PV1.8");
				ConsultingDoctor = ParseTextAtPositionIntoDataArray<XCN>(fields, 9, options, "PV1.9");
				HospitalService = (CWE)ParseTextAtPositionIntoData(fields, 10, options, typeof(CWE), "PV1.10");
				TemporaryLocation = (PL)ParseTextAtPositionIntoData(fields, 11, options, typeof(PL), "PV1.11");
				PreadmitTestIndicator = (CWE)ParseTextAtPositionIntoData(fields, 12, options, typeof(CWE), "PV1.12");
				ReadmissionIndicator = (CWE)ParseTextAtPositionIntoData(fields, 13, options, typeof(CWE), "PV1.13");
				AdmitSource = (CWE)ParseTextAtPositionIntoData(fields, 14, options, typeof(CWE), "PV1.14");
				// Field 15 is parsed as a CWE array to match its property, including for versions
				// whose attribute lists IS.
				AmbulatoryStatus = ParseTextAtPositionIntoDataArray<CWE>(fields, 15, options, "PV1.15");
				VIPIndicator = (CWE)ParseTextAtPositionIntoData(fields, 16, options, typeof(CWE), "PV1.16");
				AdmittingDoctor = ParseTextAtPositionIntoDataArray<XCN>(fields, 17, options, "PV1.17");
				PatientType = (CWE)ParseTextAtPositionIntoData(fields, 18, options, typeof(CWE), "PV1.18");
				VisitNumber = (CX)ParseTextAtPositionIntoData(fields, 19, options, typeof(CX), "PV1.19");
				// FC appears only for field 20, here and in GetER7.
				FinancialClass = ParseTextAtPositionIntoDataArray<FC>(fields, 20, options, "PV1.20");
				ChargePriceIndicator = (CWE)ParseTextAtPositionIntoData(fields, 21, options, typeof(CWE), "PV1.21");
				CourtesyCode = (CWE)ParseTextAtPositionIntoData(fields, 22, options, typeof(CWE), "PV1.22");
				CreditRating = (CWE)ParseTextAtPositionIntoData(fields, 23, options, typeof(CWE), "PV1.23");
				// Fields 24 through 27 are consecutive array reads. Their indices must stay in
				// step with the field numbers of the contract properties.
				ContractCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 24, options, "PV1.24");
				ContractEffectiveDate = ParseTextAtPositionIntoDataArray<DT>(fields, 25, options, "PV1.25");
				ContractAmount = ParseTextAtPositionIntoDataArray<NM>(fields, 26, options, "PV1.26");
				ContractPeriod = ParseTextAtPositionIntoDataArray<NM>(fields, 27, options, "PV1.27");
				InterestCode = (CWE)ParseTextAtPositionIntoData(fields, 28, options, typeof(CWE), "PV1.28");
				TransfertoBadDebtCode = (CWE)ParseTextAtPositionIntoData(fields, 29, options, typeof(CWE), "PV1.29");
				TransfertoBadDebtDate = (DT)ParseTextAtPositionIntoData(fields, 30, options, typeof(DT), "PV1.30");
				BadDebtAgencyCode = (CWE)ParseTextAtPositionIntoData(fields, 31, options, typeof(CWE), "PV1.31");
				BadDebtTransferAmount = (NM)ParseTextAtPositionIntoData(fields, 32, options, typeof(NM), "PV1.32");
				BadDebtRecoveryAmount = (NM)ParseTextAtPositionIntoData(fields, 33, options, typeof(NM), "PV1.33");
				DeleteAccountIndicator = (CWE)ParseTextAtPositionIntoData(fields, 34, options, typeof(CWE), "PV1.34");
				DeleteAccountDate = (DT)ParseTextAtPositionIntoData(fields, 35, options, typeof(DT), "PV1.35");
				DischargeDisposition = (CWE)ParseTextAtPositionIntoData(fields, 36, options, typeof(CWE), "PV1.36");
				// Field 37 is the only DLD read. It is parsed with typeof(DLD) whether the message
				// version calls it CM_DLD or DLD.
				DischargedtoLocation = (DLD)ParseTextAtPositionIntoData(fields, 37, options, typeof(DLD), "PV1.37");
				// Field 38 is parsed as CWE for every version, including those whose attributes
				// list CE or CE_0114.
				DietType = (CWE)ParseTextAtPositionIntoData(fields, 38, options, typeof(CWE), "PV1.38");
				ServicingFacility = (CWE)ParseTextAtPositionIntoData(fields, 39, options, typeof(CWE), "PV1.39");
				BedStatus = (CWE)ParseTextAtPositionIntoData(fields, 40, options, typeof(CWE), "PV1.40");
				AccountStatus = (CWE)ParseTextAtPositionIntoData(fields, 41, options, typeof(CWE), "PV1.41");
				PendingLocation = (PL)ParseTextAtPositionIntoData(fields, 42, options, typeof(PL), "PV1.42");
				PriorTemporaryLocation = (PL)ParseTextAtPositionIntoData(fields, 43, options, typeof(PL), "PV1.43");
				// Field 44 is requested as DTM, even for the versions whose attributes list TS.
				AdmitDateTime = (DTM)ParseTextAtPositionIntoData(fields, 44, options, typeof(DTM), "PV1.44");
				// Field 45 goes through the array helper for every version, matching the DTM array
				// property. This includes the versions where the attribute marks it as not
				// repeating.
				DischargeDateTime = ParseTextAtPositionIntoDataArray<DTM>(fields, 45, options, "PV1.45");
				CurrentPatientBalance = (NM)ParseTextAtPositionIntoData(fields, 46, options, typeof(NM), "PV1.46");
				TotalCharges = (NM)ParseTextAtPositionIntoData(fields, 47, options, typeof(NM), "PV1.47");
				TotalAdjustments = (NM)ParseTextAtPositionIntoData(fields, 48, options, typeof(NM), "PV1.48");
				TotalPayments = (NM)ParseTextAtPositionIntoData(fields, 49, options, typeof(NM), "PV1.49");
				// Field 50 is read as a CX array in every version, in line with the property type.
				AlternateVisitID = ParseTextAtPositionIntoDataArray<CX>(fields, 50, options, "PV1.50");
				VisitIndicator = (CWE)ParseTextAtPositionIntoData(fields, 51, options, typeof(CWE), "PV1.51");
				// Field 52 is read as an XCN array regardless of the message version.
				OtherHealthcareProvider = ParseTextAtPositionIntoDataArray<XCN>(fields, 52, options, "PV1.52");
				// Field 53 is the second plain-string field and is read the same way as field 1.
				ServiceEpisodeDescription = (string)ParseTextAtPositionIntoData(fields, 53, options, typeof(string), "PV1.53");
				// Index 54 is the last one read, and anything past it in the split array is not
				// consumed.
				ServiceEpisodeIdentifier = (CX)ParseTextAtPositionIntoData(fields, 54, options, typeof(CX), "PV1.54");
				return;
			}
		}
		/// <summary>
		/// Rebuilds the segment text from the properties. It collects the segment name and then one
		/// string for each field from 1 to 54 in field order, and joins them with the configured
		/// field separator. Each entry's position in the list is its field number, the inverse of
		/// the index used in ConsumeTextSegment, so both methods must list the fields in the same
		/// order. Single values go through GetER7TextForSegmentPart, arrays go through
		/// GetER7TextForSegmentArrayPart, and the two plain-string fields are added directly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends up with 55 entries, the name plus 54 fields. The join therefore
			// places 54 separators between them, however many fields are empty.
			var fields = new List<string>();
			// Putting the segment name first makes the list index equal the field number, so the
			// Add for field n must be the (n+1)th call.
			fields.Add("PV1");
			// The string is added as it is. A null value stays null in the list, and string.Join
			// writes null elements as empty text, so an unset field 1 still keeps its slot between
			// separators.
			fields.Add(SetIDPatientVisit);
			// Field 2 and the other single-value properties go through GetER7TextForSegmentPart
			// with the same options whose separator is used for the final join.
			fields.Add(GetER7TextForSegmentPart(PatientClass, options));
			fields.Add(GetER7TextForSegmentPart(AssignedPatientLocation, options));
			fields.Add(GetER7TextForSegmentPart(AdmissionType, options));
			fields.Add(GetER7TextForSegmentPart(PreadmitNumber, options));
			fields.Add(GetER7TextForSegmentPart(PriorPatientLocation, options));
			// Array properties use GetER7TextForSegmentArrayPart, which returns one string for the
			// whole field. That string is added as a single list entry, so repeated values never
			// add list entries.
			fields.Add(GetER7TextForSegmentArrayPart(AttendingDoctor, options));
			fields.Add(GetER7TextForSegmentArrayPart(ReferringDoctor, options));
			fields.Add(GetER7TextForSegmentArrayPart(ConsultingDoctor, options));
			// Field 10 is the eleventh entry, and its position mirrors index 10 in
			// ConsumeTextSegment.
			fields.Add(GetER7TextForSegmentPart(HospitalService, options));
			fields.Add(GetER7TextForSegmentPart(TemporaryLocation, options));
			fields.Add(GetER7TextForSegmentPart(PreadmitTestIndicator, options));
			fields.Add(GetER7TextForSegmentPart(ReadmissionIndicator, options));
			fields.Add(GetER7TextForSegmentPart(AdmitSource, options));
			// Field 15 is rendered from its CWE array through the array helper, mirroring the
			// array parse.
			fields.Add(GetER7TextForSegmentArrayPart(AmbulatoryStatus, options));
			fields.Add(GetER7TextForSegmentPart(VIPIndicator, options));
			fields.Add(GetER7TextForSegmentArrayPart(AdmittingDoctor, options));
			fields.Add(GetER7TextForSegmentPart(PatientType, options));
			fields.Add(GetER7TextForSegmentPart(VisitNumber, options));
			// Field 20 is rendered from the FC array through the array helper, mirroring its
			// parse.
			fields.Add(GetER7TextForSegmentArrayPart(FinancialClass, options));
			fields.Add(GetER7TextForSegmentPart(ChargePriceIndicator, options));
			fields.Add(GetER7TextForSegmentPart(CourtesyCode, options));
			fields.Add(GetER7TextForSegmentPart(CreditRating, options));
			// Fields 24 to 27 are emitted in order through the array helper, matching the
			// consecutive array reads in ConsumeTextSegment.
			fields.Add(GetER7TextForSegmentArrayPart(ContractCode, options));
			fields.Add(GetER7TextForSegmentArrayPart(ContractEffectiveDate, options));
			fields.Add(GetER7TextForSegmentArrayPart(ContractAmount, options));
			fields.Add(GetER7TextForSegmentArrayPart(ContractPeriod, options));
			fields.Add(GetER7TextForSegmentPart(InterestCode, options));
			fields.Add(GetER7TextForSegmentPart(TransfertoBadDebtCode, options));
			// Field 30 is rendered as a single DT, unlike field 25 two lines above it, which is an
			// array.
			fields.Add(GetER7TextForSegmentPart(TransfertoBadDebtDate, options));
			fields.Add(GetER7TextForSegmentPart(BadDebtAgencyCode, options));
			fields.Add(GetER7TextForSegmentPart(BadDebtTransferAmount, options));
			fields.Add(GetER7TextForSegmentPart(BadDebtRecoveryAmount, options));
			fields.Add(GetER7TextForSegmentPart(DeleteAccountIndicator, options));
			fields.Add(GetER7TextForSegmentPart(DeleteAccountDate, options));
			fields.Add(GetER7TextForSegmentPart(DischargeDisposition, options));
			// Field 37 is rendered from the DLD property with the single-value helper.
			fields.Add(GetER7TextForSegmentPart(DischargedtoLocation, options));
			fields.Add(GetER7TextForSegmentPart(DietType, options));
			fields.Add(GetER7TextForSegmentPart(ServicingFacility, options));
			fields.Add(GetER7TextForSegmentPart(BedStatus, options));
			fields.Add(GetER7TextForSegmentPart(AccountStatus, options));
			fields.Add(GetER7TextForSegmentPart(PendingLocation, options));
			fields.Add(GetER7TextForSegmentPart(PriorTemporaryLocation, options));
			fields.Add(GetER7TextForSegmentPart(AdmitDateTime, options));
			// Field 45 is emitted as an array for every version, the same way it is parsed.
			fields.Add(GetER7TextForSegmentArrayPart(DischargeDateTime, options));
			fields.Add(GetER7TextForSegmentPart(CurrentPatientBalance, options));
			fields.Add(GetER7TextForSegmentPart(TotalCharges, options));
			fields.Add(GetER7TextForSegmentPart(TotalAdjustments, options));
			fields.Add(GetER7TextForSegmentPart(TotalPayments, options));
			// Field 50 is emitted as an array, matching its CX array property.
			fields.Add(GetER7TextForSegmentArrayPart(AlternateVisitID, options));
			fields.Add(GetER7TextForSegmentPart(VisitIndicator, options));
			fields.Add(GetER7TextForSegmentArrayPart(OtherHealthcareProvider, options));
			// Field 53 is added raw, like field 1. A null value ends up as an empty slot after the
			// join.
			fields.Add(ServiceEpisodeDescription);
			// Field 54 is the 55th and last entry, so the segment text ends with it and the join
			// adds no trailing separator.
			fields.Add(GetER7TextForSegmentPart(ServiceEpisodeIdentifier, options));
			// Joining with the separator reverses the split in ConsumeTextSegment. For example,
			// entries ["PV1", "1", "", "O", ...] joined with '|' give "PV1|1||O|...", so empty
			// fields keep their positions.
			return string.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}

}
