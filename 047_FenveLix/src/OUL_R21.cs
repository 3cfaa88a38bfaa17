/*
 * Models an OUL^R21 message as segment and group properties that are filled from a stack of
 * segment strings and written back out as ER7 text. ConsumeTextSegments passes one shared stack
 * through a version-specific sequence of segment and group calls, so the order of those calls
 * decides which property each piece of text is offered to. Whatever remains after that sequence
 * goes to the custom-segment handler. A per-type static map, filled once in the static
 * constructor, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 walks the same
 * properties in a fixed order and joins their output with carriage returns.
 */
using System;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class OUL_R21  : AbstractMessage
    {
        /// <summary>
        /// Shared by every OUL_R21 instance, since it is static; it is filled once in the static
        /// constructor and read only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs first; if it leaves MSH null, the message code and trigger
        /// event are never set for this instance.
        /// </summary>
        public OUL_R21 () : base()
        {
            if(MSH != null)
            {
                // A new MSG replaces whatever MessageType the base constructor assigned, so the
                // code and trigger set below are the only values it carries.
                MSH.MessageType = new MSG();
                MSH.MessageType.MessageCode = @"OUL";
                MSH.MessageType.TriggerEvent = @"R21";
            }
        }

        /// <summary>
        /// NTE, HL7 message segment, with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"NTE", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// PATIENT, HL7 Message Group with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"PATIENT", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R21")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R21")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R21")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R21")]
        public PATIENT_OUL_R21[] PATIENT { get; set; }
        /// <summary>
        /// VISIT, HL7 Message Group with required = false, repeats = false, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"VISIT", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
        public VISIT_OUL_R21 VISIT { get; set; }
        /// <summary>
        /// ORDER_OBSERVATION, HL7 Message Group with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"ORDER_OBSERVATION", 23)]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_OUL_R21")]
        public ORDER_OBSERVATION_OUL_R21[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// DSC, HL7 message segment, with required = false, repeats = false, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"DSC", 69)]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        /// <summary>
        /// SFT, HL7 message segment, with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// Every call in a version block reads from the same stack in sequence, so reordering the
        /// calls changes which segments each property can match. The blocks are separate ifs tested
        /// against options.Version. A version other than v24, v25, v251 or v26 assigns no property
        /// and leaves all the text for the custom-segment step below. The same stack instance is
        /// returned to the caller.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v24 == options.Version)
            {
                // The v24 block has no SFT step, matching SFT's attributes, which list no v24
                // entry, so NTE gets the first chance at the stack.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R21>(availableData, options, "PATIENT");
                VISIT = ProcessGroup<FenveLix.VISIT_OUL_R21>(availableData, options, "VISIT");
                ORDER_OBSERVATION = ProcessGroupArray<FenveLix.ORDER_OBSERVATION_OUL_R21>(availableData, options, "ORDER_OBSERVATION");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if(HL7Version.v25 == options.Version)
            {
                // From v25 on, SFT is read before NTE, which is the reverse of the property
                // declaration order, so SFT gets the first chance at the stack.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R21>(availableData, options, "PATIENT");
                VISIT = ProcessGroup<FenveLix.VISIT_OUL_R21>(availableData, options, "VISIT");
                ORDER_OBSERVATION = ProcessGroupArray<FenveLix.ORDER_OBSERVATION_OUL_R21>(availableData, options, "ORDER_OBSERVATION");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if(HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R21>(availableData, options, "PATIENT");
                VISIT = ProcessGroup<FenveLix.VISIT_OUL_R21>(availableData, options, "VISIT");
                ORDER_OBSERVATION = ProcessGroupArray<FenveLix.ORDER_OBSERVATION_OUL_R21>(availableData, options, "ORDER_OBSERVATION");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // The v26 block has no VISIT step, matching VISIT's attributes, which stop at v251, so
            // VISIT is not assigned when parsing v26 text.
            if(HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R21>(availableData, options, "PATIENT");
                ORDER_OBSERVATION = ProcessGroupArray<FenveLix.ORDER_OBSERVATION_OUL_R21>(availableData, options, "ORDER_OBSERVATION");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // Skipped when the stack is null or already empty, so custom-segment handling runs
            // only on leftover text.
            if((availableData != null) && (availableData.Count > 0))
            {
                this.ConsumeZSegmentsFromText(availableData, options); 
            }
            return availableData;
        }
        /// <summary>
        /// Runs once per type before first use, so the map is filled a single time and then shared;
        /// it is passed to SetupStaticPropertyMap together with typeof(OUL_R21).
        /// </summary>
        static OUL_R21 ()
        {   
                    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
                    AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OUL_R21));
        }
        /// <summary>
        /// Returns the per-type static map, so every instance sees the same dictionary, and a
        /// change made through one object is visible to all OUL_R21 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get {
                    return OUL_R21.SEGMENT_VERSION_REQUIRED_MAP;
                }
        }
        /// <summary>
        /// Builds a new array on every call, so a caller can modify the result freely. Any version
        /// other than the four listed falls through to an empty array; for example, v27 returns
        /// zero names. The v24 list lacks TQ1, TQ2 and SFT, and the other three lists are
        /// identical.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v24 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "SAC", "SID", "OBX", "ORC", "OBR", "TCD", "CTI", "DSC" };
            else if(HL7Version.v25 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "SAC", "SID", "OBX", "ORC", "OBR", "TCD", "CTI", "TQ1", "TQ2", "DSC", "SFT" };
            else if(HL7Version.v251 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "SAC", "SID", "OBX", "ORC", "OBR", "TCD", "CTI", "TQ1", "TQ2", "DSC", "SFT" };
            else if(HL7Version.v26 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "SAC", "SID", "OBX", "ORC", "OBR", "TCD", "CTI", "TQ1", "TQ2", "DSC", "SFT" };
            return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            // A fixed name that does not depend on the MSH values set in the constructor.
            get { return "OUL_R21"; }
        }
        /// <summary>
        /// The output order is fixed and does not check options.Version: a populated SFT array is
        /// written even for v24, and VISIT is written even for v26. The options are only forwarded
        /// to each child's GetER7.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> er7Segments = new List<string>();
            if(this.MSH != null)
                er7Segments.Add(this.MSH.GetER7(options));
            // Each array section is skipped when it is null or empty; otherwise one entry is added
            // per element, in index order.
            if((this.SFT != null) && (this.SFT.Length != 0))
                for(int i = 0; i < this.SFT.Length; i++)
                    er7Segments.Add(this.SFT[i].GetER7(options));
            if((this.NTE != null) && (this.NTE.Length != 0))
                for(int i = 0; i < this.NTE.Length; i++)
                    er7Segments.Add(this.NTE[i].GetER7(options));
            if((PATIENT != null) && (PATIENT.Length != 0))
                for(int i = 0; i < PATIENT.Length; i++)
                    er7Segments.Add(PATIENT[i].GetER7(options));
            if(VISIT != null)
                er7Segments.Add(VISIT.GetER7(options));
            if((ORDER_OBSERVATION != null) && (ORDER_OBSERVATION.Length != 0))
                for(int i = 0; i < ORDER_OBSERVATION.Length; i++)
                    er7Segments.Add(ORDER_OBSERVATION[i].GetER7(options));
            if(this.DSC != null)
                er7Segments.Add(this.DSC.GetER7(options));
            // Custom segments always come last, after DSC.
            er7Segments.AddRange(GetZSegmentsER7(options));
            // string.Join places the separator only between entries, so there is no trailing one.
            // For example, MSH plus two NTE and nothing else gives "MSH…\rNTE…\rNTE…", provided
            // GetZSegmentsER7 yields no entries.
            return string.Join("\r", er7Segments.ToArray());
        }
    }
}
