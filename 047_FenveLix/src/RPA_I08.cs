/*
 * Represents one RPA^I08 message as typed properties, one per segment or segment group, and
 * converts it between a stack of text segments and ER7 text. ConsumeTextSegments picks the step
 * sequence for the version in the options and pops segments from the stack in that order. Any data
 * left over is handed to Z-segment handling. GetER7 walks the same properties in one fixed order,
 * skips unset ones and joins the pieces with carriage returns. The static constructor passes this
 * type to SetupStaticPropertyMap to fill a shared map, which the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;

namespace FenveLix{
	/// <summary>
	/// DataContract serialization covers only the members marked DataMember, so the static map
	/// below is not part of the serialized form.
	/// </summary>
	[DataContract]
	public class RPA_I08 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance. The static constructor fills it once, and the base class reads
		/// it through MAP_OF_SEGMENT_TO_REQUIRED. Each string key maps to a required flag; how the
		/// keys are built is left to SetupStaticPropertyMap.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Stamps the header with message code RPA and trigger I08 so a newly built message carries
		/// its own type. MSH belongs to the base class; if it is still null here, no type is set
		/// and no header is created.
		/// </summary>
		public RPA_I08()
		{
			if (this.MSH != null)
			{
			// A new MSG is assigned, replacing any message type already on the header.
			this.MSH.MessageType = new MSG() { MessageCode = "RPA", TriggerEvent = "I08" };
			}
		}

		/// <summary>
		/// Each HL7Field line gives, for one version, the position, whether the item repeats,
		/// whether it is required, and the type name. MSA sits at position 2 in v23–v24, 3 in
		/// v25–v251 and 4 from v26, shifting as SFT and then UAC come before it. The
		/// PropertyClassification number matches the v23 position.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// Optional single segment in every listed version. It sits at position 4 through v251 and
		/// 5 from v26, one step later once UAC takes position 3.
		/// </summary>
		[DataMember]
		[PropertyClassification("RF1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		public RF1 RF1 { get; set; }

		/// <summary>
		/// Repeating optional group. There is no v25 entry here, since the v25 parse fills
		/// AUTHORIZATION_1 instead. For v251 the position is 5 rather than 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		public AUTHORIZATION_RPA_I08[] AUTHORIZATION { get; set; }

		/// <summary>
		/// Marked required only for v251 and v27; every other listed version leaves it optional.
		/// The position drops from 12 in v23–v24 to 9 in v25–v251, then 10 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I08")]
		public PROVIDER_RPA_I08[] PROVIDER { get; set; }

		/// <summary>
		/// Required single segment in every listed version. It shows the usual shift: position 20
		/// in v23–v24, 13 in v25–v251, 14 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// Repeating optional segment, so parsing uses the array helper and GetER7 writes each
		/// element in array order.
		/// </summary>
		[DataMember]
		[PropertyClassification("NK1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

		/// <summary>
		/// Handled the same way as NK1, at position 28, 15 or 16 depending on version.
		/// </summary>
		[DataMember]
		[PropertyClassification("GT1", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "GT1")]
		public GT1[] GT1 { get; set; }

		/// <summary>
		/// Flagged non-repeating for v231 and v24, yet still typed as an array and read with
		/// ProcessGroupArray in those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("INSURANCE", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I08")]
		public INSURANCE_RPA_I08[] INSURANCE { get; set; }

		/// <summary>
		/// Optional single segment. From v27 its position is 22, two below v26. DG1, DRG, AL1,
		/// PROCEDURE and OBSERVATION share that same drop of two.
		/// </summary>
		[DataMember]
		[PropertyClassification("ACC", 43)]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		public ACC ACC { get; set; }

		/// <summary>
		/// Repeating optional segments; GetER7 keeps their array order on output.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		[DataMember]
		[PropertyClassification("DRG", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 52, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		public DRG[] DRG { get; set; }

		[DataMember]
		[PropertyClassification("AL1", 57)]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

		/// <summary>
		/// Required only in v25 and v26. It is optional elsewhere, including v251 and v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("PROCEDURE", 60)]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.True, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.True, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I08")]
		public PROCEDURE_RPA_I08[] PROCEDURE { get; set; }

		/// <summary>
		/// Non-repeating only for v23 and repeating from v231 on, but always typed as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBSERVATION", 69)]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_RPA_I08")]
		public OBSERVATION_RPA_I08[] OBSERVATION { get; set; }

		/// <summary>
		/// Typed as an array, though only the v26 entry marks it repeating. Its positions vary the
		/// most of any property: 89, then 46, 47 and 41, then 42 for v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("VISIT", 89)]
		[HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.True, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I08")]
		public VISIT_RPA_I08[] VISIT { get; set; }

		/// <summary>
		/// Has no v23 entry, and the v23 parse branch does not read NTE at this level. From v231 on
		/// it is read right after VISIT.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 97)]
		[HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Present only from v25, always at position 2 right after the header. This is why the
		/// later items move in those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Listed for v25 only, and filled only by the v25 parse branch as its last step.
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION_1", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_1_RPA_I08")]
		public AUTHORIZATION_1_RPA_I08[] AUTHORIZATION_1 { get; set; }

		/// <summary>
		/// Present only from v26, at position 3 between SFT and MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Parses the message body from a stack of segment strings. Each helper takes from the top
		/// of the stack, so the call order in a branch must match the order the segments sit in the
		/// stack; reordering steps changes what gets matched. Properties the chosen branch does not
		/// assign keep whatever values they already had.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The version branches are separate if statements, each testing a different version
			// value. If none matches, no property is assigned and the stack is left as it came in.
			if (HL7Version.v23.Equals(options.Version))
			{
				// Single segments use PopSegmentParseAndCheckRequired, repeating segments use its
				// Array variant, and groups use ProcessGroupArray. The string argument is the name
				// handed to the helper.
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
			}
			// Same sequence as v23, plus NTE read as the final step after VISIT.
			if (HL7Version.v231.Equals(options.Version))
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Identical in order to the v231 branch.
			if (HL7Version.v24.Equals(options.Version))
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Begins with SFT, never reads AUTHORIZATION, and reads AUTHORIZATION_1 after NTE as
			// the final step.
			if (HL7Version.v25.Equals(options.Version))
			{
				// SFT is read before MSA, matching its position 2 in the attributes.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// Last step of this branch. GetER7 likewise writes AUTHORIZATION_1 after NTE.
				AUTHORIZATION_1 = ProcessGroupArray<AUTHORIZATION_1_RPA_I08>(availableData, options, "AUTHORIZATION_1");
			}
			// Starts with SFT like v25, but reads AUTHORIZATION after RF1 and has no
			// AUTHORIZATION_1 step.
			if (HL7Version.v251.Equals(options.Version))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Adds UAC between SFT and MSA. The v27, v28 and v281 branches repeat this exact
			// sequence.
			if (HL7Version.v26.Equals(options.Version))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v27.Equals(options.Version))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v28.Equals(options.Version))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v281.Equals(options.Version))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RPA_I08>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<INSURANCE_RPA_I08>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RPA_I08>(availableData, options, "PROCEDURE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RPA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RPA_I08>(availableData, options, "VISIT");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}

			// Whatever the typed steps did not take goes to Z-segment handling. A null or empty
			// stack skips that call.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object is returned, so the caller sees what, if anything, is left.
			return availableData;
		}

		/// <summary>
		/// Gives the base class the one shared static map instead of building a map per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
 			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists the segment names that may appear in this message for a version. v23–v24 give 22
		/// names; v25 and v251 append SFT for 23; v26 onward also append UAC for 24. SFT and UAC go
		/// at the end of the list, not where they sit in the message.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23.Equals(version))
			{
				// A new array is built on each call, so a caller may change the result without
				// affecting later calls.
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2" };
			}
			else if (HL7Version.v231.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2" };
			}
			else if (HL7Version.v24.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2" };
			}
			else if (HL7Version.v25.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT" };
			}
			else if (HL7Version.v251.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT" };
			}
			else if (HL7Version.v26.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC" };
			}
			else if (HL7Version.v27.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC" };
			}
			else if (HL7Version.v28.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC" };
			}
			else if (HL7Version.v281.Equals(version))
			{
				return new string[] { "MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2", "SFT", "UAC" };
			}
			// A version that matches no branch gets an empty array rather than null.
			return new string[0];
		}
		
		/// <summary>
		/// Fixed name returned for every instance, whatever MSH holds.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RPA_I08"; }
		}

		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, so the map
		/// is filled before MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static RPA_I08()
		{
			// Starts from an empty dictionary, which SetupStaticPropertyMap then fills using this
			// class's type.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPA_I08));
		}

		/// <summary>
		/// Writes the message as ER7 text: one string per segment or group, each from that item's
		/// own GetER7, joined with carriage returns. The order does not depend on options.Version,
		/// so a property set outside its version's parse branch is still written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Pieces are collected separately so that the join puts separators only between them.
			List<string> segments = new List<string>();
			// Unset single items are skipped silently; nothing here checks that required items are
			// present.
			if (this.MSH != null) 
			{ 
				segments.Add(this.MSH.GetER7(options)); 
			}
			// An array is skipped when null or empty; otherwise every element is written in index
			// order.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (var i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written between SFT and MSA, its place in v26 onward.
			if (this.UAC != null) 
			{ 
				segments.Add(this.UAC.GetER7(options)); 
			}
			if (this.MSA != null) 
			{ 
				segments.Add(this.MSA.GetER7(options)); 
			}
			if (this.RF1 != null) 
			{ 
				segments.Add(this.RF1.GetER7(options)); 
			}
			// Each group adds one string, and what that string holds is decided by the group's own
			// GetER7.
			if (AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				for (var i = 0; i < AUTHORIZATION.Length; i++)
				{
					segments.Add(AUTHORIZATION[i].GetER7(options));
				}
			}
			if (PROVIDER != null && PROVIDER.Length > 0)
			{
				for (var i = 0; i < PROVIDER.Length; i++)
				{
					segments.Add(PROVIDER[i].GetER7(options));
				}
			}
			if (this.PID != null) 
			{ 
				segments.Add(this.PID.GetER7(options)); 
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (var i = 0; i < this.NK1.Length; i++)
				{
					segments.Add(this.NK1[i].GetER7(options));
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (var i = 0; i < this.GT1.Length; i++)
				{
					segments.Add(this.GT1[i].GetER7(options));
				}
			}
			if (INSURANCE != null && INSURANCE.Length > 0)
			{
				for (var i = 0; i < INSURANCE.Length; i++)
				{
					segments.Add(INSURANCE[i].GetER7(options));
				}
			}
			if (this.ACC != null) 
			{ 
				segments.Add(this.ACC.GetER7(options)); 
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (var i = 0; i < this.DG1.Length; i++)
				{
					segments.Add(this.DG1[i].GetER7(options));
				}
			}
			if (this.DRG != null && this.DRG.Length > 0)
			{
				for (var i = 0; i < this.DRG.Length; i++)
				{
					segments.Add(this.DRG[i].GetER7(options));
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (var i = 0; i < this.AL1.Length; i++)
				{
					segments.Add(this.AL1[i].GetER7(options));
				}
			}
			if (PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for (var i = 0; i < PROCEDURE.Length; i++)
				{
					segments.Add(PROCEDURE[i].GetER7(options));
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (var i = 0; i < OBSERVATION.Length; i++)
				{
					segments.Add(OBSERVATION[i].GetER7(options));
				}
			}
			if (VISIT != null && VISIT.Length > 0)
			{
				for (var i = 0; i < VISIT.Length; i++)
				{
					segments.Add(VISIT[i].GetER7(options));
				}
			}
			// NTE follows VISIT, the same place it takes in the parse branches that read it.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (var i = 0; i < this.NTE.Length; i++)
				{
					segments.Add(this.NTE[i].GetER7(options));
				}
			}
			// Written after NTE, matching its place as the last step in the v25 parse branch.
			if (AUTHORIZATION_1 != null && AUTHORIZATION_1.Length > 0)
			{
				for (var i = 0; i < AUTHORIZATION_1.Length; i++)
				{
					segments.Add(AUTHORIZATION_1[i].GetER7(options));
				}
			}
			// Z segments come after every typed item, so they always end the output.
			segments.AddRange(GetZSegmentsER7(options));
			// Pieces are joined with a carriage return and no trailing separator. With just an MSH
			// piece and an MSA piece, the result is the MSH text, one carriage return, then the
			// MSA text.
			return string.Join("\r", segments.ToArray());
		}
	}
}
