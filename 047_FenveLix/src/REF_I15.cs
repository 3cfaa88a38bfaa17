/*
 * Models one REF^I15 message as typed segment and group properties, fills them from a stack of
 * segment texts, and writes them back as ER7 text. Each property carries HL7Field attributes that
 * give, for each HL7 version, its position, whether it repeats, whether it is required, and its
 * segment or group name. The static constructor passes this type to SetupStaticPropertyMap once to
 * build a shared segment-to-bool map, which the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments runs the branch for options.Version, filling
 * properties in a fixed order from one shared stack, and hands any entries left over to the
 * Z-segment handling. GetER7 walks the properties in a single order for every version, skips null
 * and empty ones, and joins the results with carriage returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;namespace FenveLix{
	/// <summary>
	/// Each public property is a single segment, a segment array, or a group class (or array of
	/// groups), and one instance serves every version listed in the attributes; which properties
	/// get filled depends on the version used when parsing.
	/// </summary>
	[DataContract]
	public class REF_I15
		: AbstractMessage 
	{
		/// <summary>
		/// Sets the MSH message type so that a message built in code, not parsed, still reports
		/// code REF and trigger I15 when it is written out.
		/// </summary>
		public REF_I15()
			: base()
		{
			// MSH comes from the base constructor; if it is null here, the message type stays
			// unset and nothing else in this class fills it in later.
			if (MSH != null) {
				MSH.MessageType = new MSG()
				{
					MessageCode = @"REF",
					TriggerEvent = @"I15",
				};
			}
		}
		/// <summary>
		/// RF1 is the single non-repeating, optional segment read near the start of every version's
		/// branch; its position is 3 up to v251 and 4 from v26 on, where UAC takes position 3.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"RF1", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, @"RF1")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, @"RF1")]
		public RF1 RF1 { get; set; }

		/// <summary>
		/// Group array with only a v23 attribute, and only the v23 branch of ConsumeTextSegments
		/// assigns it; for other versions it stays null unless a caller sets it.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"AUTHORIZATION", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_REF_I15")]
		public AUTHORIZATION_REF_I15[] AUTHORIZATION { get; set; }

		/// <summary>
		/// Attributes exist for v23 and v231 at position 11, both repeating, and only those two
		/// branches assign this property.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PROVIDER", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I15")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I12")]
		public PROVIDER_REF_I15[] PROVIDER { get; set; }

		/// <summary>
		/// PID is the one property here marked required in every version it lists; its position
		/// moves from 19 (v23 to v24) to 12 (v25, v251) and 13 (v26 on), as the segments ahead of
		/// it regroup.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PID", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, @"PID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, @"PID")]
		public PID PID { get; set; }

		/// <summary>
		/// Repeating and optional in all versions listed; the position follows the same 22 / 13 /
		/// 14 shift as PID, always one after it.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"NK1", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, @"NK1")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, @"NK1")]
		public NK1[] NK1 { get; set; }

		/// <summary>
		/// Repeating and optional; it sits right after NK1 in every version's read order and in
		/// GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"GT1", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, @"GT1")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, @"GT1")]
		public GT1[] GT1 { get; set; }

		/// <summary>
		/// The v23 attribute marks this group non-repeating, while v231 and later mark it repeating
		/// under the name INSURANCE_REF_I12; the property is an array either way, and every branch
		/// fills it with ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"INSURANCE", 30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "INSURANCE_REF_I15")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		public INSURANCE_REF_I15[] INSURANCE { get; set; }

		/// <summary>
		/// Single optional segment; its position differs by version, for example 42 in v23, 22 in
		/// v25, 23 in v26 and 21 in v27 and later.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"ACC", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, @"ACC")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, @"ACC")]
		public ACC ACC { get; set; }

		/// <summary>
		/// Repeating optional segment read right after ACC in every branch.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"DG1", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, @"DG1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, @"DG1")]
		public DG1[] DG1 { get; set; }

		/// <summary>
		/// Repeating optional segment read right after DG1 in every branch.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"DRG", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, @"DRG")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, @"DRG")]
		public DRG[] DRG { get; set; }

		/// <summary>
		/// Repeating optional segment read right after DRG in every branch.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"AL1", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, @"AL1")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, @"AL1")]
		public AL1[] AL1 { get; set; }

		/// <summary>
		/// Group array present in every version; v231 and later list it under the name
		/// PROCEDURE_REF_I12 while the property type stays PROCEDURE_REF_I15.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PROCEDURE", 59)]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I15")]
		[HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		public PROCEDURE_REF_I15[] PROCEDURE { get; set; }

		/// <summary>
		/// Group array with only a v23 attribute; only the v23 branch assigns it, between PROCEDURE
		/// and VISIT.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"RESULTS", 70)]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "RESULTS_REF_I15")]
		public RESULTS_REF_I15[] RESULTS { get; set; }

		/// <summary>
		/// Single, non-repeating group with only a v23 attribute, filled with ProcessGroup rather
		/// than ProcessGroupArray, so it holds at most one instance.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"VISIT", 90)]
		[HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_REF_I15")]
		public VISIT_REF_I15 VISIT { get; set; }

		/// <summary>
		/// Repeating optional notes; in v23 it is read after VISIT, while in v231 and later it is
		/// read before the contact, observation and visit groups.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"NTE", 104)]
		[HL7Field(HL7Version.v23, 104, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, @"NTE")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, @"NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Group array listed for v231 through v27; the v28 and v281 branches read
		/// AUTHORIZATION_CONTACT1 or AUTHORIZATION_CONTACT2 instead, so this one stays null for
		/// those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"AUTHORIZATION_CONTACT", 5)]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT { get; set; }

		/// <summary>
		/// Group array listed from v231 on; the v23 branch reads RESULTS instead and leaves this
		/// null.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"OBSERVATION", 69)]
		[HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		public OBSERVATION_REF_I12[] OBSERVATION { get; set; }

		/// <summary>
		/// Visit group array listed from v231 on, read after OBSERVATION in each of those branches;
		/// v23 uses the single VISIT group instead.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PATIENT_VISIT", 89)]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		public PATIENT_VISIT_REF_I12[] PATIENT_VISIT { get; set; }

		/// <summary>
		/// Listed from v24 on, optional up to v27 and marked required for v28 and v281; each branch
		/// from v24 reads it after PATIENT_VISIT.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PROVIDER_CONTACT", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
		public PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACT { get; set; }

		/// <summary>
		/// Repeating optional segment listed from v25 on, at position 2, the same in each of those
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Single optional segment listed from v26 on at position 3; each of those branches reads
		/// it between SFT and RF1.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Group array listed only for v28 and read only by that branch, as the last property.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"AUTHORIZATION_CONTACT1", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT1_REF_I12")]
		public AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1 { get; set; }

		/// <summary>
		/// Group array listed only for v281 and read only by that branch, as the last property.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"AUTHORIZATION_CONTACT2", 5)]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
		public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 { get; set; }

		/// <summary>
		/// Fills the properties from availableData by calling one base helper per property in a
		/// fixed order, passing the same stack and options each time, so each call works on
		/// whatever the previous ones left. Reordering calls within a branch changes which segment
		/// text a helper sees first. Only properties named in the matching branch are assigned; all
		/// others keep their current value. For a version with no branch, no property is assigned
		/// and the stack goes straight to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// v23 is the only branch that reads AUTHORIZATION, RESULTS and VISIT; its call order
			// matches the ascending v23 positions in the attributes, 3, 5, 11, 19 and so on up to
			// 104.
			if (HL7Version.v23 == options.Version)
			{
				// Single segments use PopSegmentParseAndCheckRequired with the segment code, and
				// repeating segments use the Array variant with the same arguments.
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				// Groups go through ProcessGroupArray with the group name, typed by the group
				// class rather than a segment class.
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_REF_I15>(availableData, options, @"AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_REF_I15>(availableData, options, @"PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				RESULTS = ProcessGroupArray<RESULTS_REF_I15>(availableData, options, @"RESULTS");
				// The one call in this method that uses ProcessGroup, matching the single
				// VISIT_REF_I15 property type.
				VISIT = ProcessGroup<VISIT_REF_I15>(availableData, options, @"VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
			}
			// v231 drops AUTHORIZATION, RESULTS and VISIT and appends AUTHORIZATION_CONTACT,
			// OBSERVATION and PATIENT_VISIT after NTE.
			if (HL7Version.v231 == options.Version)
			{
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PROVIDER = ProcessGroupArray<PROVIDER_REF_I15>(availableData, options, @"PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				// In this branch the contact group is read after NTE even though its v231
				// attribute position is 5, so the read order here follows the calls, not the
				// attribute numbers.
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
			}
			// v24 repeats v231 without PROVIDER and adds PROVIDER_CONTACT at the end.
			if (HL7Version.v24 == options.Version)
			{
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				// First version whose branch reads PROVIDER_CONTACT; it stays the last call up to
				// v27.
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
			}
			// SFT is read first here, as its declared position of 2 puts it before RF1.
			if (HL7Version.v25 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
			}
			// Same calls, in the same order, as the v25 branch.
			if (HL7Version.v251 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
			}
			// v26 inserts UAC between SFT and RF1; otherwise it matches v25.
			if (HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				// UAC is read after SFT and before RF1, in line with its position 3, between SFT
				// at 2 and RF1 at 4.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
			}
			// Same calls, in the same order, as the v26 branch.
			if (HL7Version.v27 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
			}
			// v28 drops AUTHORIZATION_CONTACT and reads AUTHORIZATION_CONTACT1 after
			// PROVIDER_CONTACT instead.
			if (HL7Version.v28 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
				// Read last, after PROVIDER_CONTACT, though its attribute gives position 5.
				AUTHORIZATION_CONTACT1 = ProcessGroupArray<AUTHORIZATION_CONTACT1_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT1");
			}
			// v281 matches v28 except that AUTHORIZATION_CONTACT2 replaces AUTHORIZATION_CONTACT1.
			if (HL7Version.v281 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, @"RF1");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, @"NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, @"GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_REF_I15>(availableData, options, @"INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, @"ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, @"DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, @"DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, @"AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I15>(availableData, options, @"PROCEDURE");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, @"OBSERVATION");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, @"PATIENT_VISIT");
				PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, @"PROVIDER_CONTACT");
				// Read last, after PROVIDER_CONTACT, in the same slot v28 uses for
				// AUTHORIZATION_CONTACT1.
				AUTHORIZATION_CONTACT2 = ProcessGroupArray<AUTHORIZATION_CONTACT2_REF_I12>(availableData, options, @"AUTHORIZATION_CONTACT2");
			}
			
			// Anything still on the stack after the version branch goes to
			// ConsumeZSegmentsFromText; a null or empty stack skips that call, so the method
			// returns without touching it.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}

			// Returns the same stack instance it received, holding whatever the helpers and the
			// Z-segment step did not take.
			return availableData;
		}

		/// <summary>
		/// Hands the base class the static map built once for this type, so every REF_I15 instance
		/// shares one dictionary.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Returns a new array of the segment codes that can appear in this message for the given
		/// version, with group members spelled out as their own segment codes; each call allocates
		/// a fresh array, so callers may change it freely.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				// The v23 list is the only one that includes IN1, IN2, IN3 and PR1, and it places
				// AUT, CTD and PRD near RF1.
				return new string[] {@"MSH", @"RF1", @"AUT", @"CTD", @"PRD", @"PID", @"NK1", @"GT1", @"IN1", @"IN2", @"IN3", @"ACC", @"DG1", @"DRG", @"AL1", @"PR1", @"OBR", @"NTE", @"OBX", @"PV1", @"PV2"};
			}
			if (HL7Version.v231 == version)
			{
				// v231 and v24 return the same 17 codes, with AUT, CTD, OBR, OBX, PV1, PV2 and PRD
				// after NTE.
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD"};
			}
			if (HL7Version.v24 == version)
			{
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD"};
			}
			if (HL7Version.v25 == version)
			{
				// v25 and v251 add SFT at the end of the v24 list, giving 18 codes.
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT"};
			}
			if (HL7Version.v251 == version)
			{
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT"};
			}
			if (HL7Version.v26 == version)
			{
				// v26 through v281 add UAC after SFT, giving 19 codes.
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT", @"UAC"};
			}
			if (HL7Version.v27 == version)
			{
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT", @"UAC"};
			}
			if (HL7Version.v28 == version)
			{
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT", @"UAC"};
			}
			if (HL7Version.v281 == version)
			{
				return new string[] {@"MSH", @"RF1", @"PID", @"NK1", @"GT1", @"ACC", @"DG1", @"DRG", @"AL1", @"NTE", @"AUT", @"CTD", @"OBR", @"OBX", @"PV1", @"PV2", @"PRD", @"SFT", @"UAC"};
			}
			
			// A version with no branch gets an empty array, not null, so callers can iterate the
			// result without a null check.
			return new string[]{};
		}

		/// <summary>
		/// Fixed type name that matches the class name; it does not depend on the version or on
		/// MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return @"REF_I15";
			}
		}

		/// <summary>
		/// Runs once per process before first use of REF_I15, so the map is ready before any
		/// constructor or the MAP_OF_SEGMENT_TO_REQUIRED getter reads it.
		/// </summary>
		static REF_I15() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REF_I15));
		}
		/// <summary>
		/// Assigned only by the static constructor; it holds no initializer, so it has a value only
		/// after that constructor has run.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Builds ER7 text by collecting each segment's or group's own ER7 string and joining them
		/// with a carriage return. The order is fixed and does not depend on options.Version;
		/// properties that parsing left null simply drop out. For example, with MSH, SFT holding
		/// one entry, and PID set, and nothing else, the result is the MSH text, a carriage return,
		/// the SFT text, a carriage return, then the PID text, followed by any Z segments.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		  // One entry per segment or group text; String.Join puts a separator only between
		  // entries, so the result has no trailing carriage return.
		  List<String> m = new List<String>();
			// MSH is written first whenever it is present; a null MSH is left out with no error.
			if (MSH != null)
{
				m.Add(MSH.GetER7(options));
}
			// Arrays are emitted element by element in index order; a null or empty array adds
			// nothing, but a null element inside a non-empty array would throw when its GetER7 is
			// called.
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++) {
					m.Add(SFT[i].GetER7(options));
				}
			}
			// UAC goes between SFT and RF1, the same order the v26 and later branches read them.
			if (UAC != null)
			{
				m.Add(UAC.GetER7(options));
			}
			if (RF1 != null)
			{
				m.Add(RF1.GetER7(options));
			}
			// AUTHORIZATION and PROVIDER are written after RF1 and before PID, the order in which
			// the v23 branch reads them.
			if (AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				for (int i = 0; i < AUTHORIZATION.Length; i++) {
					m.Add(AUTHORIZATION[i].GetER7(options));
				}
			}
			if (PROVIDER != null && PROVIDER.Length > 0)
			{
				for (int i = 0; i < PROVIDER.Length; i++) {
					m.Add(PROVIDER[i].GetER7(options));
				}
			}
			if (PID != null)
			{
				m.Add(PID.GetER7(options));
			}
			if (NK1 != null && NK1.Length > 0)
			{
				for (int i = 0; i < NK1.Length; i++) {
					m.Add(NK1[i].GetER7(options));
				}
			}
			if (GT1 != null && GT1.Length > 0)
			{
				for (int i = 0; i < GT1.Length; i++) {
					m.Add(GT1[i].GetER7(options));
				}
			}
			// Each group's GetER7 returns its members as one string, which is added here as a
			// single entry.
			if (INSURANCE != null && INSURANCE.Length > 0)
			{
				for (int i = 0; i < INSURANCE.Length; i++) {
					m.Add(INSURANCE[i].GetER7(options));
				}
			}
			if (ACC != null)
			{
				m.Add(ACC.GetER7(options));
			}
			if (DG1 != null && DG1.Length > 0)
			{
				for (int i = 0; i < DG1.Length; i++) {
					m.Add(DG1[i].GetER7(options));
				}
			}
			if (DRG != null && DRG.Length > 0)
			{
				for (int i = 0; i < DRG.Length; i++) {
					m.Add(DRG[i].GetER7(options));
				}
			}
			if (AL1 != null && AL1.Length > 0)
			{
				for (int i = 0; i < AL1.Length; i++) {
					m.Add(AL1[i].GetER7(options));
				}
			}
			if (PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for (int i = 0; i < PROCEDURE.Length; i++) {
					m.Add(PROCEDURE[i].GetER7(options));
				}
			}
			// RESULTS and VISIT, set only by the v23 branch, are written before NTE, matching
			// v23's read order.
			if (RESULTS != null && RESULTS.Length > 0)
			{
				for (int i = 0; i < RESULTS.Length; i++) {
					m.Add(RESULTS[i].GetER7(options));
				}
			}
			if (VISIT != null)
			{
				m.Add(VISIT.GetER7(options));
			}
			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++) {
					m.Add(NTE[i].GetER7(options));
				}
			}
			// The contact, observation and visit groups come after NTE, in the order the v231 and
			// later branches read them.
			if (AUTHORIZATION_CONTACT != null && AUTHORIZATION_CONTACT.Length > 0)
			{
				for (int i = 0; i < AUTHORIZATION_CONTACT.Length; i++) {
					m.Add(AUTHORIZATION_CONTACT[i].GetER7(options));
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++) {
					m.Add(OBSERVATION[i].GetER7(options));
				}
			}
			if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
			{
				for (int i = 0; i < PATIENT_VISIT.Length; i++) {
					m.Add(PATIENT_VISIT[i].GetER7(options));
				}
			}
			if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length > 0)
			{
				for (int i = 0; i < PROVIDER_CONTACT.Length; i++) {
					m.Add(PROVIDER_CONTACT[i].GetER7(options));
				}
			}
			// AUTHORIZATION_CONTACT1 and AUTHORIZATION_CONTACT2 come last among the typed
			// properties, as in the v28 and v281 branches.
			if (AUTHORIZATION_CONTACT1 != null && AUTHORIZATION_CONTACT1.Length > 0)
			{
				for (int i = 0; i < AUTHORIZATION_CONTACT1.Length; i++) {
					m.Add(AUTHORIZATION_CONTACT1[i].GetER7(options));
				}
			}
			if (AUTHORIZATION_CONTACT2 != null && AUTHORIZATION_CONTACT2.Length > 0)
			{
				for (int i = 0; i < AUTHORIZATION_CONTACT2.Length; i++) {
					m.Add(AUTHORIZATION_CONTACT2[i].GetER7(options));
				}
			}
			// Z segments always follow every typed property.
			m.AddRange(GetZSegmentsER7(options));
			
			// If every property is null and GetZSegmentsER7 yields nothing, the list is empty and
			// the joined result is an empty string.
			return String.Join("\r", m.ToArray());
		}
	}
}
