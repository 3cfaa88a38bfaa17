/*
 * Converts one SRM/S07 message between parsed segment objects and ER7 text for the HL7Version
 * values v23 through v281. ConsumeTextSegments reads top-level segments and groups from a shared
 * stack in an order chosen by options.Version. GetER7 writes them back in one fixed order. In both
 * directions, anything not covered here goes through the inherited Z-segment handling. Per-version
 * positions and repeat and required flags live in the HL7Field attributes, and a static
 * constructor fills a segment-to-required map shared by all instances.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
namespace FenveLix
{
	/// <summary>
	/// Every message-level property is marked DataMember, so data-contract serialization carries
	/// the parsed content; the MSH header is inherited from AbstractMessage.
	/// </summary>
	[DataContract]
	public class SRM_S07 : AbstractMessage {    

		/// <summary>
		/// Filled once by the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED, so
		/// every instance reads the same dictionary, and changing it affects all messages of this
		/// type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The header is typed only when the base constructor has left an MSH in place; with a null
		/// MSH the message code and trigger stay unset, and GetER7 writes no header line.
		/// </summary>
		public SRM_S07() : base() {
			//init the MSH
			if (MSH != null) {
				// A new MSG replaces whatever message type the base constructor set, so SRM and
				// S07 are the values a new instance starts with.
				MSH.MessageType = new MSG();
				MSH.MessageType.MessageCode = "SRM";
				MSH.MessageType.TriggerEvent = "S07";
			}
		}

		/// <summary>
		/// The second number in each HL7Field is the item's position for that version, and the
		/// flags say whether it repeats and whether it is required; ARQ is position 2 and required
		/// in all nine versions listed.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARQ", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		public ARQ ARQ {
			get; set;
		}

		/// <summary>
		/// APR sits at position 4 for v23, v231 and v24 and at position 3 from v25 on; the
		/// positions of NTE, PATIENT and RESOURCES shift across the same boundary, so one version's
		/// attributes must be edited together.
		/// </summary>
		[DataMember]
		[PropertyClassification("APR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
		public APR APR {
			get; set;
		}

		/// <summary>
		/// NTE repeats in every version, which is why it is an array and is parsed with the array
		/// form of the segment helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {
			get; set;
		}

		/// <summary>
		/// The attributes mark PATIENT as non-repeating up to v24 and repeating from v25 on, but it
		/// is always stored as an array and parsed with ProcessGroupArray. The group name in the
		/// attribute is PATIENT_SRM_S07 only for v23 and PATIENT_SRM_S01 afterwards, while the
		/// property type stays PATIENT_SRM_S07.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S07")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		public PATIENT_SRM_S07[] PATIENT {
			get; set;
		}

		/// <summary>
		/// RESOURCES is required in v24, v25, v251, v26, v27 and v281 but not in v23, v231 or v28.
		/// Its position is 32 up to v24, 13 in v25 and v26, 12 in v251 and v27, and 15 in v28 and
		/// v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S07")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		public RESOURCES_SRM_S07[] RESOURCES {
			get; set;
		}

		/// <summary>
		/// GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE carry attributes only for
		/// v23, v231 and v24, and ConsumeTextSegments fills them only for those versions; in later
		/// versions they stay null unless set in code.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S07")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
		public GENERAL_RESOURCE_SRM_S07 GENERAL_RESOURCE {
			get; set;
		}

		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 60)]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S07")]
		[HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
		public LOCATION_RESOURCE_SRM_S07[] LOCATION_RESOURCE {
			get; set;
		}

		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 73)]
		[HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S07")]
		[HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
		public PERSONNEL_RESOURCE_SRM_S07 PERSONNEL_RESOURCE {
			get; set;
		}

		/// <summary>
		/// DG1 has attributes only for v28 and v281, and only those two versions read it during
		/// parsing.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 {
			get; set;
		}
		
		
		/// <summary>
		/// Every helper call receives the same availableData stack, so the order of calls in each
		/// version block fixes which part of the text each property is read from; reordering them
		/// would hand segments to the wrong property. A version with no block here parses nothing
		/// and leaves the whole stack for the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The blocks are separate if statements rather than an else chain, but since
			// options.Version holds a single value, at most one block runs.
			if (HL7Version.v23 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroup<FenveLix.GENERAL_RESOURCE_SRM_S07>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SRM_S07>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SRM_S07>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if (HL7Version.v231 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroup<FenveLix.GENERAL_RESOURCE_SRM_S07>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SRM_S07>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SRM_S07>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if (HL7Version.v24 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroup<FenveLix.GENERAL_RESOURCE_SRM_S07>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SRM_S07>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SRM_S07>(availableData, options, "PERSONNEL_RESOURCE");
			}
			// From v25 on, the block stops after RESOURCES, so the three resource groups read in
			// v23 to v24 are never filled.
			if (HL7Version.v25 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
			}
			if (HL7Version.v251 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
			}
			if (HL7Version.v26 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
			}
			if (HL7Version.v27 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
			}
			// For v28 and v281 the read order is ARQ, APR, NTE, PATIENT, RESOURCES and then DG1 as
			// the last item.
			if (HL7Version.v28 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
			if (HL7Version.v281 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<FenveLix.PATIENT_SRM_S07>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<FenveLix.RESOURCES_SRM_S07>(availableData, options, "RESOURCES");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
			// Whatever the version blocks left behind goes to the Z-segment reader; a null or
			// empty stack skips that call.
			if ((availableData != null && availableData.Count > 0))
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance is returned, possibly still holding items, so the caller can
			// see what was not consumed.
			return availableData;
		}
		/// <summary>
		/// Exposes the shared static map to the base class instead of building one per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// For v23 the list also names the segments inside the nested groups, from PID to AIP,
		/// fourteen names in all. For v231 through v27 it holds only MSH, ARQ, APR and NTE, and v28
		/// and v281 add DG1. Each call builds a new array, so callers may change the result without
		/// affecting later calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE",
				"PID",
				"PV1",
				"PV2",
				"OBX",
				"DG1",
				"RGS",
				"AIS",
				"AIG",
				"AIL",
				"AIP"};
			} else  if (HL7Version.v231 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v24 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v25 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v251 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v26 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v27 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE"};
			} else  if (HL7Version.v28 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE",
				"DG1"};
			} else  if (HL7Version.v281 == version) {
				return new string[] {
				"MSH",
				"ARQ",
				"APR",
				"NTE",
				"DG1"};
			}
			// Reached for any version without its own branch, so unknown versions get an empty
			// list rather than null.
			return new string[] {};
		}
		/// <summary>
		/// A fixed name for this message structure, matching the class name and the MSH code and
		/// trigger joined by an underscore.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "SRM_S07";
			}
		}
		/// <summary>
		/// Runs once before the type is first used, so MAP_OF_SEGMENT_TO_REQUIRED never returns an
		/// unfilled dictionary to any instance.
		/// </summary>
		static SRM_S07() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S07));
		}

		/// <summary>
		/// Writes properties in one fixed order, whatever options.Version is, and skips null ones;
		/// a segment or group set in code is written even if that version does not define it. For
		/// messages parsed by this class the order still matches the parse order, because the three
		/// resource groups are only filled for v23 to v24 and DG1 only for v28 and v281, so the two
		/// never meet.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

           // The header comes first; if MSH is null the output starts directly with ARQ.
           if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}

            if (ARQ != null)
			{
				segments.Add(ARQ.GetER7(options));
			}

            if (APR != null)
			{
				segments.Add(APR.GetER7(options));
			}

            // Arrays are written element by element in index order; every element must be
            // non-null, because GetER7 is called on it directly.
            if (NTE != null && NTE.Length > 0)
			{
				for (int count=0; count < NTE.Length; count++)
				{
					segments.Add(NTE[count].GetER7(options));
				}
			}

            if (PATIENT != null && PATIENT.Length > 0)
			{
				for (int count=0; count < PATIENT.Length; count++)
				{
					segments.Add(PATIENT[count].GetER7(options));
				}
			}

            if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int count=0; count < RESOURCES.Length; count++)
				{
					segments.Add(RESOURCES[count].GetER7(options));
				}
			}

            if (GENERAL_RESOURCE != null)
			{
				segments.Add(GENERAL_RESOURCE.GetER7(options));
			}

            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int count=0; count < LOCATION_RESOURCE.Length; count++)
				{
					segments.Add(LOCATION_RESOURCE[count].GetER7(options));
				}
			}

            if (PERSONNEL_RESOURCE != null)
			{
				segments.Add(PERSONNEL_RESOURCE.GetER7(options));
			}

            // DG1 is written last among the standard parts, after all resource groups.
            if (DG1 != null && DG1.Length > 0)
			{
				for (int count=0; count < DG1.Length; count++)
				{
					segments.Add(DG1[count].GetER7(options));
				}
			}

            // Z segments always follow every standard segment, just as they are consumed last
            // during parsing.
            segments.AddRange(GetZSegmentsER7(options));

            // Parts are joined with a carriage return, the HL7 segment separator, with none after
            // the last one; a message with no parts and no Z segments yields an empty string.
            return string.Join("\r", segments.ToArray());
		}
}
}
