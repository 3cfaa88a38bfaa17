/*
 * Models one SRM^S02 HL7 message: it parses it from a stack of segment strings and writes it back
 * out as carriage-return-separated ER7 text. ConsumeTextSegments picks the segment and group
 * layout for the parser options' version and fills the properties in message order. Any Z segments
 * left on the stack are then handed to the base class. GetER7 walks the same properties in a fixed
 * order, whatever the version. A static dictionary, filled once per type in the static
 * constructor, is shared by every instance and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
    /// <summary>
    /// SRM - S02 message
    /// </summary>
	[DataContract]
    public class SRM_S02 : AbstractMessage
    {
        /// <summary>
        /// The base constructor runs first, so MSH is already whatever the base class created. The
        /// message type is stamped onto it only when it exists.
        /// </summary>
        public SRM_S02() : base()
        {
            // If the base left MSH null, no message code or trigger event is set, and GetER7 will
            // later emit no MSH line.
            if (MSH != null) {
                MSH.MessageType = new FenveLix.MSG()
                {
                    MessageCode = "SRM",
                    TriggerEvent = "S02",
                };
            }
        }
        
        
        #region HL7 Segments
		/// <summary>
		/// Appointment Request Segment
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
		public ARQ ARQ { get; set; }

		/// <summary>
		/// Appointment Preferences Segment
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
		public APR APR { get; set; }

		/// <summary>
		/// Notes and Comments Segment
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
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Patients
		/// </summary>
        [DataMember]
		[PropertyClassification("PATIENT", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S02")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S02[] PATIENT { get; set; }

		/// <summary>
		/// Resources
		/// </summary>
        [DataMember]
		[PropertyClassification("RESOURCES", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S02")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S02[] RESOURCES { get; set; }

		/// <summary>
		/// General Resource
		/// </summary>
        [DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S02")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S02 GENERAL_RESOURCE { get; set; }

		/// <summary>
		/// Location
		/// </summary>
        [DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 60)]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S02")]
		[HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S02[] LOCATION_RESOURCE { get; set; }

		/// <summary>
		/// Personnel Resource
		/// </summary>
        [DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 73)]
		[HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S02")]
		[HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S02 PERSONNEL_RESOURCE { get; set; }
        
		/// <summary>
		/// Diagnosis Information
		/// </summary>
        [DataMember]
		[PropertyClassification("DG1", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        #endregion //HL7 Segments
        
        #region HL7 Parse/Serialize
        /// <summary>
        /// Fills this message's properties from the shared stack and returns the same stack with
        /// whatever it did not consume. The version checks are separate ifs, but options.Version
        /// can equal only one of them, so at most one block runs. A version matching none of the
        /// nine parses no segments at all and goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// Inside each block, the calls pop from the shared stack one after another. Reordering
			// them would make a later call look at segments meant for an earlier one.
			if (HL7Version.v23 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// From v23 to v24 the group layout includes GENERAL_RESOURCE, LOCATION_RESOURCE
				// and PERSONNEL_RESOURCE after RESOURCES. Single groups go through ProcessGroup
				// and repeating ones through ProcessGroupArray.
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S02>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S02>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S02>(availableData, options, "PERSONNEL_RESOURCE");
			}

			if (HL7Version.v231 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S02>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S02>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S02>(availableData, options, "PERSONNEL_RESOURCE");
			}

			if (HL7Version.v24 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S02>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S02>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S02>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// From v25 on, parsing stops after RESOURCES, and the three resource groups are never
			// assigned here. On a fresh instance they stay null.
			if (HL7Version.v25 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v251 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v26 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v27 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
			}

			// v28 and v281 read repeating DG1 segments straight after the RESOURCES groups. This
			// matches the trailing DG1 in their segment list.
			if (HL7Version.v28 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}

			if (HL7Version.v281 == options.Version) {
				ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S02>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S02>(availableData, options, "RESOURCES");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}

            // Z segments are looked for only when something is still left on the stack. A null or
            // emptied stack skips this call.
            if (availableData != null && availableData.Count > 0)
            {
                // Anything still on the stack at this point, after the version's standard
                // segments, is passed to the base class's Z-segment handling.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack instance is returned, so the caller sees exactly the entries not
            // popped by this method.
            return availableData;
        }

        /// <summary>
        /// Static, so one dictionary is shared by every SRM_S02 instance. It is filled once by the
        /// static constructor before any instance exists.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Exposes the static dictionary to the base class, which reads it through this property
        /// rather than through the field.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns a fresh array on each call, so callers may change it without affecting later
        /// results.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// The v23 list has 14 names. Beyond the four top-level ones, it also lists PID, PV1,
			// PV2, OBX, DG1, RGS, AIS, AIG, AIL and AIP.
			if (HL7Version.v23 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE","PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			}

			// v231 through v27 return only the four top-level names MSH, ARQ, APR and NTE, with
			// none of the group segments.
			if (HL7Version.v231 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			if (HL7Version.v24 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			if (HL7Version.v25 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			if (HL7Version.v251 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			if (HL7Version.v26 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			if (HL7Version.v27 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE" };
			}

			// v28 and v281 add DG1 as a fifth name, matching the extra DG1 parse in
			// ConsumeTextSegments.
			if (HL7Version.v28 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE", "DG1" };
			}

			if (HL7Version.v281 == version) {
				return new string[]{ "MSH", "ARQ", "APR", "NTE", "DG1" };
			}
			// An unknown version gets an empty array rather than null, so callers can iterate the
			// result without a null check.
			return new string[0];
        }

        /// <summary>
        /// The type name reported to the base class is the literal "SRM_S02", which is also the
        /// class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SRM_S02";

        /// <summary>
        /// Runs once, before the first instance is created or static member used. That ordering
        /// guarantees the shared map is filled before any parsing reads it.
        /// </summary>
        static SRM_S02()
        {
            // The helper receives both the dictionary to fill and this class's Type. The map is
            // therefore built from SRM_S02 itself and not from any subclass.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S02));
        }

        /// <summary>
        /// Builds the ER7 text in a fixed order: MSH, ARQ, APR, NTE, PATIENT, RESOURCES,
        /// GENERAL_RESOURCE, LOCATION_RESOURCE, PERSONNEL_RESOURCE, DG1, then Z segments. Unlike
        /// parsing, it does not branch on options.Version. A resource group or DG1 array set on any
        /// version is written out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per non-null segment or group, in output order, so the final
            // join places exactly one separator between neighbours.
            List<string> segments = new List<string>();
            // A null MSH is skipped, not written as an empty line, so the output may start with
            // ARQ.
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

            // A null or zero-length NTE array adds nothing. A non-empty one adds its entries in
            // array order.
            if (NTE != null && NTE.Length > 0)
            {
                for (int seg_loop = 0; seg_loop < NTE.Length; seg_loop++)
                {
                    segments.Add(NTE[seg_loop].GetER7(options));
                }
            }
            // Each PATIENT entry contributes one string from its own GetER7, in array order.
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int seg_loop = 0; seg_loop < PATIENT.Length; seg_loop++)
                {
					segments.Add(PATIENT[seg_loop].GetER7(options));
                }
            }
            if (RESOURCES != null && RESOURCES.Length > 0)
            {
                for (int seg_loop = 0; seg_loop < RESOURCES.Length; seg_loop++)
                {
					segments.Add(RESOURCES[seg_loop].GetER7(options));
                }
            }
            // The three resource groups are written only when set. After a parse from v25 on they
            // are never assigned, so they add nothing unless set by other code.
            if (GENERAL_RESOURCE != null)
            {
                segments.Add(GENERAL_RESOURCE.GetER7(options));
            }
            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                for (int seg_loop = 0; seg_loop < LOCATION_RESOURCE.Length; seg_loop++)
                {
					segments.Add(LOCATION_RESOURCE[seg_loop].GetER7(options));
                }
            }
            if (PERSONNEL_RESOURCE != null)
            {
                segments.Add(PERSONNEL_RESOURCE.GetER7(options));
            }
            // DG1 is written last among the standard segments, after the resource groups. That
            // matches where v28 and v281 parsing reads it.
            if (DG1 != null && DG1.Length > 0)
            {
                for (int seg_loop = 0; seg_loop < DG1.Length; seg_loop++)
                {
					segments.Add(DG1[seg_loop].GetER7(options));
                }
            }
            // Z segments from the base class are appended after all standard segments, mirroring
            // their place at the end of the consumed text.
            segments.AddRange(this.GetZSegmentsER7(options));
                // Joined with a carriage return, the HL7 segment separator, with none trailing.
                // With only MSH and ARQ set and no Z segments, the result is the MSH text, one
                // "\r", then the ARQ text. With nothing set, the result is an empty string.
                return string.Join("\r", segments.ToArray());
        }
        #endregion //HL7 Parse/Serialize
    }
}
