/*
 * Holds one HL7 version 2 REF^I12 message as a data-contract object and converts it between
 * segment text and that object for nine versions, 2.3 through 2.8.1. Each property holds one
 * segment, a repeating segment or a segment group. Its HL7Field attributes give, for each version,
 * the position, whether it repeats, whether it is required and the type name. ConsumeTextSegments
 * reads a message by taking segment text from a stack in a fixed order for each version, then
 * passes whatever is left to the Z-segment reader. GetER7 writes every populated property in one
 * fixed order, joined by carriage returns. A static map built once for the type is shared by all
 * instances and exposed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
	/// <summary>
	/// Each version branch in ConsumeTextSegments assigns exactly the properties that carry an
	/// HL7Field attribute for that version, so after parsing only those properties can be non-null.
	/// For example, RESULTS and VISIT are filled only for 2.3, UAC only from 2.6 on, and
	/// AUTHORIZATION_CONTACT1 only for 2.8.
	/// </summary>
	[DataContract]
	public class REF_I12 : AbstractMessage
	{
		
		/// <summary>
		/// Shared by every REF_I12 instance rather than kept per object. The static constructor
		/// fills it once, and the base class reaches it only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
		/// <summary>
		/// Sets the message code and trigger event only when the base constructor has already
		/// produced an MSH. If MSH stays null, GetER7 begins its output with the first populated
		/// segment and writes no header.
		/// </summary>
		public REF_I12() : base()
		{
			if (MSH != null)
			{
				// A caller that later replaces MSH with a new object must set REF and I12 on it
				// again, because this is the only place in the class where they are assigned.
				this.MSH.MessageType = new MSG { MessageCode = "REF", TriggerEvent = "I12" };
			}
		}

		/// <summary>
		/// The PropertyClassification number on each property repeats the position of the earliest
		/// version in its attribute list. Here that is 3 for 2.3, which becomes 4 from 2.6 on,
		/// where UAC takes position 3. RF1 is optional in every version.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[ PropertyClassification ( "RF1", 3 ) ]
		public RF1 RF1 { get; set; }
		
		/// <summary>
		/// Used only for 2.3. In 2.3 this group sits between RF1 and PID, and from 2.3.1 on
		/// position 5 belongs to AUTHORIZATION_CONTACT instead.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_REF_I12")]
		[ PropertyClassification ( "AUTHORIZATION", 5 ) ]
		public AUTHORIZATION_REF_I12[] AUTHORIZATION { get; set; }

		/// <summary>
		/// Used only for 2.3 and 2.3.1. From 2.4 on, the PROVIDER_CONTACT group is used and is read
		/// after the other groups instead of before PID.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I12")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I12")]
		[ PropertyClassification ( "PROVIDER", 11 ) ]
		public PROVIDER_REF_I12[] PROVIDER { get; set; }

		/// <summary>
		/// PID is marked required in all nine versions. The only other property marked required is
		/// PROVIDER_CONTACT, and only for 2.8 and 2.8.1. PID's position moves from 19 to 12 in 2.5
		/// and to 13 from 2.6 on.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[ PropertyClassification ( "PID", 19 ) ]
		public PID PID { get; set; }
		
		/// <summary>
		/// This is a repeating segment, read with the Array helper. GetER7 skips a null array and
		/// an empty array alike, so both mean no NK1 segments.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[ PropertyClassification ( "NK1", 22 ) ]
		public NK1[] NK1 { get; set; }
		
		[ DataMember ]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[ PropertyClassification ( "GT1", 27 ) ]
		public GT1[] GT1 { get; set; }

		/// <summary>
		/// This is an array in every version, and every branch reads it with ProcessGroupArray. It
		/// is taken after GT1 and before ACC.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
		[ PropertyClassification ( "INSURANCE", 30 ) ]
		public INSURANCE_REF_I12[] INSURANCE { get; set; }
		
		/// <summary>
		/// This is a single optional segment. Its position changes between versions: 42 for 2.3
		/// through 2.4, 22 for 2.5 and 2.5.1, 23 for 2.6, and 21 from 2.7 on.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ACC")]
		[ PropertyClassification ( "ACC", 42 ) ]
		public ACC ACC { get; set; }

		[ DataMember ]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "DG1")]
		[ PropertyClassification ( "DG1", 46 ) ]
		public DG1[] DG1 { get; set; }
		
		[ DataMember ]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[ PropertyClassification ( "DRG", 51 ) ]
		public DRG[] DRG { get; set; }
		
		[ DataMember ]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "AL1")]
		[ PropertyClassification ( "AL1", 56 ) ]
		public AL1[] AL1 { get; set; }
		
		/// <summary>
		/// Every version reads this group directly after AL1, and it is the last property before
		/// NTE in all versions except 2.3.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
		[ PropertyClassification ( "PROCEDURE", 59 ) ]
		public PROCEDURE_REF_I12[] PROCEDURE { get; set; }
		
		/// <summary>
		/// Used only for 2.3. That branch reads it after PROCEDURE and before VISIT, and GetER7
		/// writes it at the same point.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "RESULTS_REF_I12")]
		[ PropertyClassification ( "RESULTS", 70 ) ]
		public RESULTS_REF_I12[] RESULTS { get; set; }

		/// <summary>
		/// Used only for 2.3 and holds a single group rather than an array. It is the last property
		/// before NTE in that branch.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_REF_I12")]
		[ PropertyClassification ( "VISIT", 90 ) ]
		public VISIT_REF_I12 VISIT { get; set; }
		
		/// <summary>
		/// Every version reads NTE directly after PROCEDURE, or after VISIT for 2.3. Its position
		/// runs from 104 down to 44 or 45 depending on the version.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v23, 104, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "NTE")]
		[ PropertyClassification ( "NTE", 104 ) ]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Used from 2.3.1 through 2.7. Unlike AUTHORIZATION, these versions read it after NTE
		/// rather than right after RF1.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[ PropertyClassification ( "AUTHORIZATION_CONTACT", 5 ) ]
		public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT { get; set; }

		/// <summary>
		/// Used from 2.3.1 on. It is read after NTE, and in 2.3.1 through 2.7 it follows
		/// AUTHORIZATION_CONTACT.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
		[ PropertyClassification ( "OBSERVATION", 69 ) ]
		public OBSERVATION_REF_I12[] OBSERVATION { get; set; }
		
		/// <summary>
		/// Declared as an array for every version and always read with ProcessGroupArray. It is
		/// taken after OBSERVATION.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
		[ PropertyClassification ( "PATIENT_VISIT", 89 ) ]
		public PATIENT_VISIT_REF_I12[] PATIENT_VISIT { get; set; }

		/// <summary>
		/// The PropertyClassification number 11 repeats the 2.4 position. For 2.8 and 2.8.1 the
		/// attributes mark this group as required, and it is the last group read before
		/// AUTHORIZATION_CONTACT1 or AUTHORIZATION_CONTACT2.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
		[ PropertyClassification ( "PROVIDER_CONTACT", 11 ) ]
		public PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACT { get; set; }

		/// <summary>
		/// Used from 2.5 on as a repeating segment at position 2, so it comes before every other
		/// property in those versions.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ PropertyClassification ( "SFT", 2 ) ]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// Used from 2.6 on as a single segment at position 3. It is read between SFT and RF1.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[ PropertyClassification ( "UAC", 3 ) ]
		public UAC UAC { get; set; }

		/// <summary>
		/// Used only for 2.8. The 2.8 branch reads it as the final group.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT1_REF_I12")]
		[ PropertyClassification ( "AUTHORIZATION_CONTACT1", 5 ) ]
		public AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1 { get; set; }

		/// <summary>
		/// Used only for 2.8.1. The 2.8.1 branch reads it as the final group.
		/// </summary>
		[ DataMember ]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
		[ PropertyClassification ( "AUTHORIZATION_CONTACT2", 5 ) ]
		public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 { get; set; }
		
		/// <summary>
		/// Parses the segment text left after the header. Every helper call receives the same
		/// stack, so the order of the calls is the order in which segments are expected. Moving a
		/// call changes which text each property is matched against. Single segments use
		/// PopSegmentParseAndCheckRequired and repeating segments use its Array variant, while
		/// groups use ProcessGroup or ProcessGroupArray. The returned value is the same stack
		/// object, now holding whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options)
		{
			// The version checks are separate if statements, not else-if. Because options.Version
			// can equal only one value, at most one branch runs. A version outside these nine
			// assigns no property and leaves all the text for the Z-segment step.
			if(HL7Version.v23 == options.Version)
			{
				// The name string passed to each helper is the property's PropertyClassification
				// name, such as "AUTHORIZATION" or "PROCEDURE", not the name of the group type.
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				// In 2.3, both AUTHORIZATION and PROVIDER come between RF1 and PID, so they must
				// be taken before PID is looked for.
				this.AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_REF_I12>(availableData, options, "AUTHORIZATION");
				this.PROVIDER = this.ProcessGroupArray<PROVIDER_REF_I12>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				// Only 2.3 reads these two groups. They sit after PROCEDURE and before NTE, and
				// GetER7 writes them in the same place.
				this.RESULTS = this.ProcessGroupArray<RESULTS_REF_I12>(availableData, options, "RESULTS");
				this.VISIT = this.ProcessGroup<VISIT_REF_I12>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
			}
			// The 2.3.1 order drops AUTHORIZATION, RESULTS and VISIT. It keeps PROVIDER before PID
			// and reads three groups after NTE.
			if(HL7Version.v231 == options.Version)
			{
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PROVIDER = this.ProcessGroupArray<PROVIDER_REF_I12>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				// From here on, the groups read after NTE appear in the same relative order that
				// GetER7 uses. As a result, in every version a parsed message is written back in
				// the order in which its properties were read.
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
			}
			// For 2.4, PROVIDER is no longer read before PID, and PROVIDER_CONTACT becomes the
			// last group read.
			if(HL7Version.v24 == options.Version)
			{
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
			}
			// The 2.5 and 2.5.1 branches make the same calls in the same order. They differ from
			// 2.4 only by reading SFT first.
			if(HL7Version.v25 == options.Version)
			{
				// SFT is read first, at its attribute position 2, directly after the header.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
			}
			// Same sequence as the 2.5 branch.
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
			}
			// The 2.6 and 2.7 branches are identical. Each adds UAC between SFT and RF1.
			if(HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
			}
			if(HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
			}
			// The 2.8 branch keeps the 2.7 order up to NTE.
			if(HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				// 2.8 and 2.8.1 drop AUTHORIZATION_CONTACT and each read their own group type
				// instead: AUTHORIZATION_CONTACT1 in 2.8 and AUTHORIZATION_CONTACT2 in 2.8.1. Both
				// are read last, after PROVIDER_CONTACT.
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
				this.AUTHORIZATION_CONTACT1 = this.ProcessGroupArray<AUTHORIZATION_CONTACT1_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT1");
			}
			// Matches the 2.8 branch except that the final group read is AUTHORIZATION_CONTACT2.
			if(HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_REF_I12>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_REF_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");
				this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options, "PATIENT_VISIT");
				this.PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options, "PROVIDER_CONTACT");
				this.AUTHORIZATION_CONTACT2 = this.ProcessGroupArray<AUTHORIZATION_CONTACT2_REF_I12>(availableData, options, "AUTHORIZATION_CONTACT2");
			}
			// Anything the version sequence did not take goes to the Z-segment reader. When the
			// stack is empty, that reader is not called.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the caller's own stack instance, so any text still left after the Z-segment
			// step is visible to the caller.
			return availableData;
		}
		
		/// <summary>
		/// The base class reads the required map through this override, and so every instance gets
		/// the single static dictionary.
		/// </summary>
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Returns the segment IDs allowed for a version. The list includes IDs that are not
		/// properties of this class, such as AUT, CTD, PRD, IN1 to IN3, PR1, OBR, OBX, PV1 and PV2.
		/// The list is not in message order, because SFT and UAC are appended at the end although
		/// they are read right after the header. Each call builds a new array.
		/// </summary>
		public override String[] GetSegmentListForVersion( HL7Version version )
		{
			// The lists for 2.3, 2.3.1 and 2.4 have the same 21 entries, even though the groups
			// each version reads differ.
			if( HL7Version.v23 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2"};
				}else if( HL7Version.v231 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2"};
				}else if( HL7Version.v24 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2"};
				}else if( HL7Version.v25 == version)
				{
					// For 2.5 and 2.5.1, SFT is appended, giving 22 entries.
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT"};
				}else if( HL7Version.v251 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT"};
				}else if( HL7Version.v26 == version)
				{
					// From 2.6 on, UAC is also appended, giving 23 entries. The 2.8 and 2.8.1
					// lists are the same as the 2.6 and 2.7 lists.
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC"};
				}else if( HL7Version.v27 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC"};
				}else if( HL7Version.v28 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC"};
				}else if( HL7Version.v281 == version)
				{
					return new string[] {"MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC"};
				}else{
				// An unrecognised version gets an empty array, not null, so callers can iterate
				// over the result without a check.
				return new string[]{};
			}
		}
		
		/// <summary>
		/// This name is the fixed text "REF_I12" for every instance, whatever version was parsed.
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "REF_I12";
			}
		}
		/// <summary>
		/// Runs once, before the type is first used, and fills the shared map from typeof(REF_I12).
		/// Because the map is static, anything stored in it here is seen by every instance.
		/// </summary>
		static REF_I12()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REF_I12));
		}

		/// <summary>
		/// Serialises the message to ER7 text without consulting any version. Every non-null
		/// property is written, in one fixed order, whatever version it came from. Output therefore
		/// depends only on which properties are set. For example, if only MSH, RF1 and PID are set
		/// and there are no Z segments, the result is those three segments joined by carriage
		/// returns.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// Each entry in this list is the output of one segment or one group. The entries are
			// joined only at the end.
			List<String> parts = new List<String>();
			// The header always comes first when it is present.
			if (MSH != null)
			{
				parts.Add(MSH.GetER7(options));
			}
			// SFT and UAC are written right after MSH. This follows the consumption order used
			// when reading and their attribute position of 2 and 3.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				// The array elements are not null-checked before GetER7 is called on them. That
				// applies here and in every loop below, so any array that is set must have every
				// entry filled.
				for (int i15 = 0; i15 < this.SFT.Length; i15++)
				{
					parts.Add(this.SFT[i15].GetER7(options));
				}
			}
			// This is a single segment, so it is written once when present.
			if (this.UAC != null)
			{
				parts.Add(this.UAC.GetER7(options));
			}
			if (this.RF1 != null)
			{
				parts.Add(this.RF1.GetER7(options));
			}
			// Written after RF1 and before PID, which matches where the 2.3 branch reads this
			// group.
			if (AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				for (int i0 = 0; i0 < AUTHORIZATION.Length; i0++)
				{
					parts.Add(AUTHORIZATION[i0].GetER7(options));
				}
			}
			// PROVIDER is written before PID, matching where 2.3 and 2.3.1 read it.
			if (PROVIDER != null && PROVIDER.Length > 0)
			{
				for (int i1 = 0; i1 < PROVIDER.Length; i1++)
				{
					parts.Add(PROVIDER[i1].GetER7(options));
				}
			}
			if (this.PID != null)
			{
				parts.Add(this.PID.GetER7(options));
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i2 = 0; i2 < this.NK1.Length; i2++)
				{
					parts.Add(this.NK1[i2].GetER7(options));
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int i3 = 0; i3 < this.GT1.Length; i3++)
				{
					parts.Add(this.GT1[i3].GetER7(options));
				}
			}
			// Each group in the array adds one entry, in array order.
			if (INSURANCE != null && INSURANCE.Length > 0)
			{
				for (int i4 = 0; i4 < INSURANCE.Length; i4++)
				{
					parts.Add(INSURANCE[i4].GetER7(options));
				}
			}
			if (this.ACC != null)
			{
				parts.Add(this.ACC.GetER7(options));
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int i5 = 0; i5 < this.DG1.Length; i5++)
				{
					parts.Add(this.DG1[i5].GetER7(options));
				}
			}
			if (this.DRG != null && this.DRG.Length > 0)
			{
				for (int i6 = 0; i6 < this.DRG.Length; i6++)
				{
					parts.Add(this.DRG[i6].GetER7(options));
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i7 = 0; i7 < this.AL1.Length; i7++)
				{
					parts.Add(this.AL1[i7].GetER7(options));
				}
			}
			if (PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for (int i8 = 0; i8 < PROCEDURE.Length; i8++)
				{
					parts.Add(PROCEDURE[i8].GetER7(options));
				}
			}
			// Written between PROCEDURE and VISIT, matching the 2.3 read order.
			if (RESULTS != null && RESULTS.Length > 0)
			{
				for (int i9 = 0; i9 < RESULTS.Length; i9++)
				{
					parts.Add(RESULTS[i9].GetER7(options));
				}
			}
			if (VISIT != null)
			{
				parts.Add(VISIT.GetER7(options));
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i10 = 0; i10 < this.NTE.Length; i10++)
				{
					parts.Add(this.NTE[i10].GetER7(options));
				}
			}
			// From here on, the properties written are the groups that versions 2.3.1 and later
			// read after NTE, in the same order.
			if (AUTHORIZATION_CONTACT != null && AUTHORIZATION_CONTACT.Length > 0)
			{
				for (int i11 = 0; i11 < AUTHORIZATION_CONTACT.Length; i11++)
				{
					parts.Add(AUTHORIZATION_CONTACT[i11].GetER7(options));
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i12 = 0; i12 < OBSERVATION.Length; i12++)
				{
					parts.Add(OBSERVATION[i12].GetER7(options));
				}
			}
			if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
			{
				for (int i13 = 0; i13 < PATIENT_VISIT.Length; i13++)
				{
					parts.Add(PATIENT_VISIT[i13].GetER7(options));
				}
			}
			if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length > 0)
			{
				for (int i14 = 0; i14 < PROVIDER_CONTACT.Length; i14++)
				{
					parts.Add(PROVIDER_CONTACT[i14].GetER7(options));
				}
			}
			// Parsing fills at most one of AUTHORIZATION_CONTACT, AUTHORIZATION_CONTACT1 and
			// AUTHORIZATION_CONTACT2. If a caller sets more than one, all of the non-null ones are
			// written.
			if (AUTHORIZATION_CONTACT1 != null && AUTHORIZATION_CONTACT1.Length > 0)
			{
				for (int i16 = 0; i16 < AUTHORIZATION_CONTACT1.Length; i16++)
				{
					parts.Add(AUTHORIZATION_CONTACT1[i16].GetER7(options));
				}
			}
			if (AUTHORIZATION_CONTACT2 != null && AUTHORIZATION_CONTACT2.Length > 0)
			{
				for (int i17 = 0; i17 < AUTHORIZATION_CONTACT2.Length; i17++)
				{
					parts.Add(AUTHORIZATION_CONTACT2[i17].GetER7(options));
				}
			}
			// Z segments go after all the standard segments, just as reading takes them from
			// whatever is left at the end.
			parts.AddRange(GetZSegmentsER7(options));
			// Carriage returns are placed only between entries. Entries A, B and C give "A\rB\rC"
			// with no trailing separator, and an empty list gives an empty string.
			return String.Join("\r", parts.ToArray());
		}
	}
}
