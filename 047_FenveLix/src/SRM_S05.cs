/*
 * Models one HL7 SRM^S05 message as typed segment and group properties, and moves it between raw
 * segment text and those properties. Attributes on each property record, per HL7 version, the
 * position, whether it repeats, whether it is required and the type name. A static constructor
 * reads the required flags into a shared map, which the base class reads through an overridden
 * property. Parsing pops segments from a stack in a fixed per-version order and hands any
 * leftovers to z-segment handling. Output walks the same properties in order and joins the segment
 * strings.
 */
namespace FenveLix
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    using TorveNor.Design.Properties;
    using WelriFen;
    using WelriFen.DataTypes;

    /// <summary>
    /// Marked as a data contract so only the members tagged DataMember are serialized. The parsing
    /// helpers, z-segment handling and static map setup used below come from AbstractMessage.
    /// </summary>
    [DataContract]
    public class SRM_S05 : AbstractMessage
    {

        #region Message Structure

        /// <summary>
        /// Shared by every instance and filled once by the static constructor. Its keys and values
        /// come from SetupStaticPropertyMap reading the HL7Field attributes below, so editing those
        /// attributes changes what the base class treats as required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Only tags the message type when MSH already exists after the base constructor. With MSH
        /// set, a new instance serializes as SRM^S05 without the caller setting MSH-9.
        /// </summary>
        public SRM_S05()
            : base()
        {
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG { MessageCode = "SRM", TriggerEvent = "S05" };
            }
        }

        /// <summary>
        /// Each HL7Field attribute gives, for one version, the position, whether it repeats,
        /// whether it is required and the segment name. ARQ sits at position 2 and is required and
        /// single in every listed version.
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
        /// APR is optional in every version. Its position drops from 4 to 3 starting with v25, when
        /// the groups before it in the older layout are no longer listed.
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
        /// NTE repeats, so it is an array that may be null or empty when no notes are present. Its
        /// position moves from 8 in v23–v24 to 4 from v25 on.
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
        /// The property is typed PATIENT_SRM_S05 for all versions, although the attributes from
        /// v231 on name PATIENT_SRM_S01. It is marked non-repeating through v24 and repeating from
        /// v25, yet it is always held as an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S05")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S05[] PATIENT { get; set; }

        /// <summary>
        /// The required flag varies by version. It is false for v23, v231 and v28, and true for v24
        /// through v27 and for v281. The position also varies: 32, 13, 12 or 15 depending on
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S05")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S05[] RESOURCES { get; set; }

        /// <summary>
        /// Declared only for v23, v231 and v24. Later versions neither parse nor list it, so it
        /// stays null for messages read in those versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S05")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S05 GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// A repeating group that is present only for v23 through v24, like the general and
        /// personnel resource groups around it.
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S05")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S05[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// A single, optional group that is declared only for v23 through v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S05")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S05 PERSONNEL_RESOURCE { get; set; }

        /// <summary>
        /// Declared only for v28 and v281. It is parsed right after RESOURCES in those versions and
        /// is otherwise left null.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        #endregion Message Structure

        /// <summary>
        /// Does the message specific consumption of text segments.
        /// 
        /// This was built to consume the unparsed text segments from the original message parsing process, but is available to run standalone.
        /// </summary>
        /// <param name="availableData">Incoming parsed segment stack</param>
        /// <param name="options">Parser options, used to get locations for z-segments</param>
        /// <returns>The stack of text segments that were not consumed (in this class - the z-segments)</returns>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // The version blocks are separate ifs, but options.Version matches at most one, so
            // only one runs. If none matches, nothing is parsed and every segment falls through to
            // z-segment handling. Inside a block the pops must follow the message order, because
            // each helper takes from the top of the stack.
            if (HL7Version.v23 == options.Version)
            {
                // The helper names say these calls check the required flag. That matters for ARQ,
                // the only single segment here marked required in every version.
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // Groups are taken through ProcessGroupArray or ProcessGroup, which build the
                // nested group type from the stack. Here PATIENT must come before RESOURCES, or
                // the segments would be consumed out of order.
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");
                // Only v23, v231 and v24 go on to read the general, location and personnel
                // resource groups after RESOURCES, matching the attributes that declare them only
                // for those versions.
                GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S05>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S05>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S05>(availableData, options, "PERSONNEL_RESOURCE");

            }
            if (HL7Version.v231 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S05>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S05>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S05>(availableData, options, "PERSONNEL_RESOURCE");

            }
            if (HL7Version.v24 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S05>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S05>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S05>(availableData, options, "PERSONNEL_RESOURCE");

            }
            // From v25 through v27, parsing stops after RESOURCES. Any segments left on the stack
            // then go to z-segment handling.
            if (HL7Version.v25 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");

            }
            if (HL7Version.v251 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");

            }
            if (HL7Version.v26 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");

            }
            if (HL7Version.v27 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");

            }
            // v28 and v281 read repeating DG1 segments after RESOURCES, the only addition these
            // versions make to the v25 sequence.
            if (HL7Version.v28 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");

            }
            if (HL7Version.v281 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SRM_S05>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S05>(availableData, options, "RESOURCES");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");

            }

            // Process any zSegments - we assume they are the last remaining elements.
            if (null != availableData && availableData.Count > 0)
            {
                // Runs only when the stack is non-null and not empty. It treats whatever the
                // version block left as trailing z-segments for the base class to keep.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance the caller passed in, with whatever the version
            // block and z-segment handling left on it.
            return availableData;
        }

        /// <summary>
        /// Lets the base class look up required flags without knowing the concrete message type. It
        /// returns the static map built once for SRM_S05.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Message + Msg Type Overload for determining what segments are REQ, RE, etc.
        /// </summary>
        /// <returns>List of segment types</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23 lists group member segments (PID, PV1, PV2, OBX, DG1, RGS and the AI* resource
            // segments) along with the top-level ones. Every later version lists only top-level
            // segments.
            if (HL7Version.v23 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE"
                    , "PID"
                    , "PV1"
                    , "PV2"
                    , "OBX"
                    , "DG1"
                    , "RGS"
                    , "AIS"
                    , "AIG"
                    , "AIL"
                    , "AIP" };

            }
            else if (HL7Version.v231 == version)
            {
                // From v231 through v27 the list is the same four top-level segments. Group
                // contents are left to the group types.
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v24 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v25 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v251 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v26 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v27 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE" };

            }
            else if (HL7Version.v28 == version)
            {
                // v28 and v281 add DG1, which is top-level in those versions.
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE"
                    , "DG1" };

            }
            else if (HL7Version.v281 == version)
            {
                return new string[] {
                      "MSH"
                    , "ARQ"
                    , "APR"
                    , "NTE"
                    , "DG1" };

            }
    // Any version without a branch gets an empty array rather than null, so callers can iterate
    // without a null check.
    return new string[0];
        }

        /// <summary>
        /// A fixed name the base class can use to refer to this message type, matching the MSH
        /// message code and trigger event set in the constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SRM_S05";
            }
        }

        /// <summary>
        /// Runs once, before the first use of the type, so the required map is filled before any
        /// instance or the MAP_OF_SEGMENT_TO_REQUIRED getter reads it.
        /// </summary>
        static SRM_S05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Use helper method to pull "Required" flags from the fields above.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S05));

        }

        /// <summary>
        /// Returns the message, segments joined by line breaks - useful when displaying in a string format to a user
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the output from the properties in a fixed order: MSH, ARQ, APR, NTE, the
            // groups, DG1 and then z-segments. Null members and empty arrays add nothing.
            List<string> ret = new List<string>();

            if(this.MSH != null)
            {
                ret.Add(this.MSH.GetER7(options));
            }
            if (this.ARQ != null)
            {
                ret.Add(this.ARQ.GetER7(options));
            }
            if (this.APR != null)
            {
                ret.Add(this.APR.GetER7(options));
            }
            // Each repeat of a repeating segment adds its own entry, so three NTE notes give three
            // lines in place.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (var segNum = 0; segNum < this.NTE.Length; segNum++)
                {
                    ret.Add(this.NTE[segNum].GetER7(options));
                }
            }

            // A group's GetER7 is added as a single entry, which may itself hold several segments.
            if(PATIENT != null && PATIENT.Length > 0)
            {
                for (var i = 0; i < PATIENT.Length; i++)
                {
                    ret.Add(PATIENT[i].GetER7(options));
                }

            }
            if(RESOURCES != null && RESOURCES.Length > 0)
            {
                for (var i = 0; i < RESOURCES.Length; i++)
                {
                    ret.Add(RESOURCES[i].GetER7(options));
                }

            }
            if (GENERAL_RESOURCE != null)
            {
                ret.Add(GENERAL_RESOURCE.GetER7(options));
            }
            if(LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                for (var i = 0; i < LOCATION_RESOURCE.Length; i++)
                {
                    ret.Add(LOCATION_RESOURCE[i].GetER7(options));
                }

            }
            if (PERSONNEL_RESOURCE != null)
            {
                ret.Add(PERSONNEL_RESOURCE.GetER7(options));
            }
            // DG1 is written after PERSONNEL_RESOURCE, while v28 parsing reads it right after
            // RESOURCES. A parsed message fills either the older resource groups or DG1, never
            // both, so the output keeps the parse order.
            if(this.DG1 != null && this.DG1.Length > 0)
            {
                for (var segNum = 0; segNum < this.DG1.Length; segNum++)
                {
                    ret.Add(this.DG1[segNum].GetER7(options));
                }
            }

            // Z-segments are appended last, matching where parsing expected to find them.
            ret.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return, the HL7 segment separator, and no
            // separator follows the last segment. For example, MSH, ARQ and one NTE give
            // "MSH…\rARQ…\rNTE…".
            return string.Join("\r", ret.ToArray());
        }
    }
}
