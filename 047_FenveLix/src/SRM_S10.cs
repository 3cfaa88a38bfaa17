/*
 * Defines the SRM^S10 message model: a static required-segment map filled once by
 * SetupStaticPropertyMap for this type, properties for each segment and group, and a parser that
 * fills those properties from a stack of segment text. ConsumeTextSegments picks a branch by
 * options.Version and assigns the properties in a fixed order from one shared stack. It then hands
 * any leftover segments to ConsumeZSegmentsFromText and returns the stack to its caller. For each
 * version, the HL7Field attributes record every property's position, repetition and required flag,
 * and GetSegmentListForVersion returns the segment names for that version. A new instance stamps
 * MSH's message type with SRM and S10 when MSH exists.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public partial class SRM_S10 : AbstractMessage
    {
        /// <summary>
        /// Static, so one map is shared by every SRM_S10 instance; it is filled once in the static
        /// constructor and handed out by MAP_OF_SEGMENT_TO_REQUIRED, so any change to it is seen by
        /// all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The runtime runs this once, before the first instance is created or a static member is
        /// used, so the map is filled before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SRM_S10()
        {
            // The type is passed explicitly because a static constructor has no instance whose
            // type it could ask for.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S10));
        }

        /// <summary>
        /// The base constructor runs first, so MSH holds whatever the base class set; when MSH is
        /// null the message type is left unset.
        /// </summary>
        public SRM_S10()
        {
            if (MSH != null)
            {
                // Replaces any existing message type object with a new one carrying code SRM and
                // trigger S10, so every constructed message that has an MSH identifies itself as
                // SRM^S10.
                MSH.MessageType = new MSG() { MessageCode="SRM", TriggerEvent="S10" };
            }
        }

        /// <summary>
        /// Appointment Request        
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
        /// Appointment Preferences        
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
        /// Notes And Comments ()        
        /// Optional, Repeating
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
        /// PATIENT ()
        /// Optional
        /// PATIENT : PATIENT
        /// 
        /// Patient information
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S10")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S10[] PATIENT { get; set; }

        /// <summary>
        /// RESOURCES ()
        /// Repeating
        /// RESOURCES : RESOURCES
        /// 
        /// {Grouping}
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S10")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S10[] RESOURCES { get; set; }

        /// <summary>
        /// GENERAL_RESOURCE ()
        /// Optional, Non-Repeating
        /// GENERAL_RESOURCE : GENERAL_RESOURCE
        /// 
        /// {Grouping}
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S10")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S10 GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// LOCATION_RESOURCE ()
        /// Optional, Repeating
        /// LOCATION_RESOURCE : LOCATION_RESOURCE
        /// 
        /// {Grouping}
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S10")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S10[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// PERSONNEL_RESOURCE ()
        /// Optional, Non-Repeating
        /// PERSONNEL_RESOURCE : PERSONNEL_RESOURCE
        /// 
        /// {Grouping}
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S10")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S10 PERSONNEL_RESOURCE { get; set; }
    
        /// <summary>
        /// Diagnosis        
        /// Optional, Repeating
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]   
        public DG1[] DG1 { get; set; }

		
		#region
		/// <summary>
		/// Fills the properties for the version in options from the segment stack and returns that
		/// same stack. The version checks are separate if statements rather than else-if, but they
		/// compare against distinct values, so at most one branch runs. An unmatched version sets
		/// no property and goes straight to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v23, v231 and v24 read the same eight entries in the same order, including the three
            // resource groups that later versions do not parse.
            if (HL7Version.v23 == options.Version)
            {
                // The calls share one availableData stack and run in message order, ARQ then APR
                // then NTE then the groups, so reordering them would change which segments each
                // one is given.
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                // NTE, PATIENT and RESOURCES use the array forms of the calls because their
                // properties are arrays; ARQ and APR use the single form.
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
                // GENERAL_RESOURCE and PERSONNEL_RESOURCE are single groups and LOCATION_RESOURCE
                // is an array, matching their property types; they come after RESOURCES, as their
                // PropertyClassification numbers 47, 60 and 73 follow its 32.
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S10>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S10>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S10>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S10>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S10>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S10>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S10>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S10>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S10>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // From v25 on only five entries are parsed, and GENERAL_RESOURCE, LOCATION_RESOURCE
            // and PERSONNEL_RESOURCE are not assigned, so on a new instance they stay null; their
            // HL7Field attributes also stop at v24. The attributes move positions from v25: APR
            // goes from 4 to 3, NTE from 8 to 4, and PATIENT from 11 to 5, where it is marked
            // repeating. RESOURCES becomes required from v24.
            if (HL7Version.v25 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v251 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v26 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v27 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
            }
            // v28 repeats the v25 sequence and then reads DG1 after RESOURCES; v28 and v281 are
            // the only versions whose HL7Field attributes list DG1.
            if (HL7Version.v28 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            // v281 uses exactly the v28 sequence, DG1 included.
            if (HL7Version.v281 == options.Version)
            {
                ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SRM_S10>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S10>(availableData, options, "RESOURCES");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            // The null test comes first so that Count is never read on a null stack; Z segments
            // are consumed only when something is left after the standard segments, so a null or
            // empty stack skips the call.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object that came in is returned, holding whatever neither the version
            // branch nor the Z-segment step took.
            return availableData;
        }
		#endregion

        /// <summary>
        /// Gives the base class the static map built in the static constructor; every instance
        /// returns the same dictionary object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        
        }

        /// <summary>
        /// Returns a new array of segment names for the version, or an empty array for a version
        /// not listed. Only v23 also names segments beyond MSH, ARQ, APR and NTE: PID, PV1, PV2,
        /// OBX, DG1, RGS, AIS, AIG, AIL and AIP. The later lists hold just MSH and the top-level
        /// segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
	   {
            if (HL7Version.v23 == version)
            {
                return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
            }
		    if (HL7Version.v231 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v24 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v25 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v251 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v26 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v27 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE"};
		    }
		    if (HL7Version.v28 == version)
		    {
			    // v28 and v281 add DG1 at the end, matching the DG1 step that only those two parse
			    // branches run.
			    return new string[] {"MSH", "ARQ", "APR", "NTE", "DG1"};
		    }
		    if (HL7Version.v281 == version)
		    {
			    return new string[] {"MSH", "ARQ", "APR", "NTE", "DG1"};
            }
            // An unknown version yields an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[0];
	    }
        public override string HL7ENTITY_TYPE_NAME
        {
            // The fixed name of this message type; it does not depend on the version.
            get { return "SRM_S10"; }
        }
    }
}
