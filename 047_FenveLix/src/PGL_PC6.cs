/*
 * Models one PGL message with trigger event PC6 as a set of nullable segment and group properties,
 * and converts it between ER7 text and objects. Parsing goes through ConsumeTextSegments, which
 * takes segments from a shared stack in the order the parser version dictates and then passes
 * whatever is left to the Z-segment handler. Writing goes through GetER7, which emits the
 * populated properties in one fixed order, joined by carriage returns. A dictionary built once by
 * the static constructor is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion and HL7ENTITY_TYPE_NAME give the base class version-specific segment
 * names and the type name.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using System;
    using System.Runtime.Serialization;
    /// <summary>
    /// This class represents the HL7 PGL_PC6 message.
    /// Pregnancy Guideline Initiation
    /// The message includes several possible segments. Below are the segments that make up this message:
    /// MSH - Message header.Required
    /// PID - This segment contains demographic information.Required
    /// PATIENT_VISIT - Repeatable
    /// GOAL - Goal is a container for patient care goals and outcomes that are associated with this pathway. Repeatable
    /// PATHWAY - Repeatable
    /// OBSERVATION - Repeatable
    /// PROBLEM - Repeatable
    /// PROBLEM_OBSERVATION - Repeatable
    /// ORDER - Repeatable
    /// </summary>
    [DataContract]
    public class PGL_PC6 : AbstractMessage
    {
        /// <summary>
        /// Static, so one dictionary serves every PGL_PC6 instance; it is created and filled once
        /// in the static constructor. MAP_OF_SEGMENT_TO_REQUIRED returns this same reference rather
        /// than a copy, so any change made through that property is seen by all instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Constructor method for PGL_PC6
        /// Will initialize the MSH with the correct MessageType
        /// </summary>
        public PGL_PC6() 
        {
            // The header is stamped only when MSH already holds an object at this point. When MSH
            // is null, the constructor leaves the message type unset, so a caller that assigns MSH
            // later must set MessageType itself.
            if (this.MSH != null)
            {
                // Replaces any existing message type with a new value. After construction, the
                // header carries PGL as the message code and PC6 as the trigger event, matching
                // the class.
                this.MSH.MessageType = new MSG() { MessageCode = "PGL", TriggerEvent = "PC6" };
            }
        }

        /// <summary>
        /// This property contains the PID segment.
        /// This segment contains demographic information.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PID", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// This property contains the PATIENT_VISIT groups.
        /// It is a repeatable group, so it contains an array of PATIENT_VISIT_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATIENT_VISIT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        public PATIENT_VISIT_PGL_PC6[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// This property contains the GOAL groups.
        /// It is a repeatable group, so it contains an array of GOAL_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("GOAL", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        public GOAL_PGL_PC6[] GOAL { get; set; }

        /// <summary>
        /// This property contains the PATHWAY groups.
        /// It is a repeatable group, so it contains an array of PATHWAY_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATHWAY", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PGL_PC6")]
        public PATHWAY_PGL_PC6[] PATHWAY { get; set; }

        /// <summary>
        /// This property contains the OBSERVATION groups.
        /// It is a repeatable group, so it contains an array of OBSERVATION_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("OBSERVATION", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_PGL_PC6")]
        public OBSERVATION_PGL_PC6[] OBSERVATION { get; set; }

        /// <summary>
        /// This property contains the PROBLEM groups.
        /// It is a repeatable group, so it contains an array of PROBLEM_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROBLEM", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC6")]
        public PROBLEM_PGL_PC6[] PROBLEM { get; set; }

        /// <summary>
        /// This property contains the PROBLEM_OBSERVATION groups.
        /// It is a repeatable group, so it contains an array of PROBLEM_OBSERVATION_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROBLEM_OBSERVATION", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        public PROBLEM_OBSERVATION_PGL_PC6[] PROBLEM_OBSERVATION { get; set; }

        /// <summary>
        /// This property contains the ORDER groups.
        /// It is a repeatable group, so it contains an array of ORDER_PGL_PC6
        /// </summary>
        [DataMember()]
        [PropertyClassification("ORDER", 86)]
        [HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PGL_PC6")]
        public ORDER_PGL_PC6[] ORDER { get; set; }

        /// <summary>
        /// This property contains the SFT segment.
        /// This segment contains information carried from one version of the HL7 application to another.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// This property contains the UAC segment.
        /// This segment contains information about the UAC.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// Consume the text of this message from the stack.
        /// </summary>
        /// <param name="availableData">The string stack that contains the message, where the element at the top of the stack is the Z segment right after the current message ends.</param>
        /// <param name="options">HL7 options</param>
        /// <returns>The string stack that no longer contains the consumed part of the message.</returns>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Each version is tested in its own if statement rather than an else-if chain. Only
            // the block whose version equals options.Version does any work. Inside a block the
            // calls must stay in message order, because each one reads from the top of the same
            // stack. Swapping two calls would make the first look for a segment that is not yet on
            // top.
            if (HL7Version.v23 == options.Version)
            {
                // PID is a single segment and comes through PopSegmentParseAndCheckRequired with
                // its segment name. The groups that follow go through ProcessGroupArray and fill
                // arrays.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                // Each group result is assigned directly, so on a reused instance the earlier
                // array is replaced, not merged. Each call receives the stack as the previous call
                // left it.
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PGL_PC6>(availableData, options, "PATHWAY");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_PGL_PC6>(availableData, options, "OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PGL_PC6>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC6>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = this.ProcessGroupArray<ORDER_PGL_PC6>(availableData, options, "ORDER");
            }

            // The v231 sequence is identical to v23. The version differences in repeat flags, such
            // as PATHWAY being non-repeating in v23, appear only in the HL7Field attributes, not
            // in these calls.
            if (HL7Version.v231 == options.Version)
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PGL_PC6>(availableData, options, "PATHWAY");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_PGL_PC6>(availableData, options, "OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PGL_PC6>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC6>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = this.ProcessGroupArray<ORDER_PGL_PC6>(availableData, options, "ORDER");
            }

            // The v24 sequence is the same as v23 and v231, ending with the ORDER group.
            if (HL7Version.v24 == options.Version)
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PGL_PC6>(availableData, options, "PATHWAY");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_PGL_PC6>(availableData, options, "OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PGL_PC6>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC6>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = this.ProcessGroupArray<ORDER_PGL_PC6>(availableData, options, "ORDER");
            }

            // From v25 onward the sequence begins with the repeatable SFT segment, read as an
            // array before PID, and stops after GOAL. PATHWAY, OBSERVATION, PROBLEM,
            // PROBLEM_OBSERVATION and ORDER are not assigned for these versions, so they keep
            // whatever values they held before the call.
            if (HL7Version.v25 == options.Version)
            {
                // SFT uses the array variant of the pop helper because the attributes declare it
                // repeatable from v25. PID, by contrast, uses the single-segment variant.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }

            // v251 reads the same four parts as v25, in the same order.
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }

            // v26 and later versions insert UAC between SFT and PID. This matches the HL7Field
            // positions 2, 3 and 4 declared for SFT, UAC and PID in these versions.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single, non-repeating segment, so it uses the single-segment helper, as
                // PID does.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }

            // v27 repeats the v26 sequence exactly.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }

            // v28 repeats the v26 sequence exactly.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }

            // v281 repeats the v26 sequence exactly.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PGL_PC6>(availableData, options, "PATIENT_VISIT");
                GOAL = this.ProcessGroupArray<GOAL_PGL_PC6>(availableData, options, "GOAL");
            }


            // Whatever the version blocks left on the stack is handed on as Z segments. The check
            // skips this call for a null or empty stack. A version that matched no block reaches
            // this point with nothing consumed.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack object it received, not a copy. The caller therefore sees
            // whatever this method and its helpers removed from it.
            return availableData;
        }
        /// <summary>
        /// Returns map of segment to version required,
        /// as represented by ATTRIBUTE THIS OBJECT WAS LOADED WITH.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Hands back the static dictionary itself, so all instances read the same map built by
            // the static constructor.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the segment names for a version as a new array on every call, so a caller can
        /// modify the result without affecting later calls. The lists grow with the version: v23 to
        /// v24 give 13 names, v25 and v251 add Hxx and SFT for 15, and v26 onward add UAC for 16.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The names go beyond this class's own properties. PV1, GOL, OBX and the others are
            // segment names, not members of PGL_PC6.
            if (HL7Version.v23 == version)
            {
                // MSH is listed even though ConsumeTextSegments begins at PID or SFT and does not
                // read it.
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR"
					};
            }

            // The v231 list is the same 13 names as v23.
            if (HL7Version.v231 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR"
					};
            }

            // The v24 list is the same 13 names as v23.
            if (HL7Version.v24 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR"
					};
            }

            // SFT is appended at the end here, even though it is the first segment parsed for v25.
            // The order of this list does not follow the parse order.
            if (HL7Version.v25 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT"
					};
            }

            // The v251 list matches v25: 15 names including Hxx and SFT.
            if (HL7Version.v251 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT"
					};
            }

            // v26 adds UAC after SFT, giving 16 names. This matches the UAC property, whose
            // attributes start at v26.
            if (HL7Version.v26 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT",
						"UAC"
					};
            }

            // The v27 list is the same 16 names as v26.
            if (HL7Version.v27 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT",
						"UAC"
					};
            }

            // The v28 list is the same 16 names as v26.
            if (HL7Version.v28 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT",
						"UAC"
					};
            }

            // The v281 list is the same 16 names as v26.
            if (HL7Version.v281 == version)
            {
                return new string[] {
						"MSH",
						"PID",
						"PV1",
						"PV2",
						"GOL",
						"NTE",
						"VAR",
						"ROL",
						"PTH",
						"OBX",
						"PRB",
						"ORC",
						"OBR",
						"Hxx",
						"SFT",
						"UAC"
					};
            }

            // An unmatched version yields an empty array rather than null, so callers can iterate
            // the result without a null check.
            return new string[] { };
        }
        /// <summary>
        /// A fixed string equal to the class name. It does not depend on version or instance state.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PGL_PC6"; }
        }
        /// <summary>
        /// The language runs a static constructor once, before the type is first used, so the
        /// shared map is ready before any instance reads it.
        /// </summary>
        static PGL_PC6() 
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // Passes the empty dictionary together with typeof(PGL_PC6) to SetupStaticPropertyMap.
            // Whatever that helper adds is what MAP_OF_SEGMENT_TO_REQUIRED returns for every
            // instance.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PGL_PC6));
        }
        /// <summary>
        /// Returns the ER7 format of this HL7 object as a string.
        /// </summary>
        /// <param name="options">Options settings</param>
        /// <returns>An ER7 formatted HL7 message</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group, in output order, for the join at the end.
            System.Collections.Generic.List<string> m = new System.Collections.Generic.List<string>();
            // A null header is skipped without a placeholder, so the output then starts with the
            // next populated part.
            if (this.MSH != null)
            {
                m.Add(this.MSH.GetER7(options));
            }

            // SFT entries are written after MSH and before UAC and PID, the same order v26 parsing
            // uses. A null array and an empty array both produce nothing.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int I = 0; I < this.SFT.Length; I++)
                {
                    m.Add(this.SFT[I].GetER7(options));
                }
            }

            // UAC is written whenever it is set, whatever options.Version says.
            if (this.UAC != null)
            {
                m.Add(this.UAC.GetER7(options));
            }

            // A null PID is skipped here, even though the attributes mark it required. GetER7 does
            // no required-field checking of its own.
            if (this.PID != null)
            {
                m.Add(this.PID.GetER7(options));
            }

            // Groups are appended in declaration order, each contributing the text of its own
            // GetER7. The output order is the same for every version.
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                for (int I = 0; I < PATIENT_VISIT.Length; I++)
                {
                    m.Add(PATIENT_VISIT[I].GetER7(options));
                }
            }

            if (GOAL != null && GOAL.Length > 0)
            {
                for (int I = 0; I < GOAL.Length; I++)
                {
                    m.Add(GOAL[I].GetER7(options));
                }
            }

            // PATHWAY and the groups after it are written whenever they are set, even though
            // ConsumeTextSegments assigns them only for v23, v231 and v24.
            if (PATHWAY != null && PATHWAY.Length > 0)
            {
                for (int I = 0; I < PATHWAY.Length; I++)
                {
                    m.Add(PATHWAY[I].GetER7(options));
                }
            }

            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int I = 0; I < OBSERVATION.Length; I++)
                {
                    m.Add(OBSERVATION[I].GetER7(options));
                }
            }

            if (PROBLEM != null && PROBLEM.Length > 0)
            {
                for (int I = 0; I < PROBLEM.Length; I++)
                {
                    m.Add(PROBLEM[I].GetER7(options));
                }
            }

            if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
            {
                for (int I = 0; I < PROBLEM_OBSERVATION.Length; I++)
                {
                    m.Add(PROBLEM_OBSERVATION[I].GetER7(options));
                }
            }

            if (ORDER != null && ORDER.Length > 0)
            {
                for (int I = 0; I < ORDER.Length; I++)
                {
                    m.Add(ORDER[I].GetER7(options));
                }
            }



            // Z segments are appended last, after every standard segment and group.
            m.AddRange(this.GetZSegmentsER7(options));
            // Joined with a carriage return, with no trailing separator. For example, MSH, one SFT
            // and PID give three strings joined by two carriage returns. With nothing set and no Z
            // segments, the result is an empty string.
            return string.Join("\r", m.ToArray());
        }
    }
}
