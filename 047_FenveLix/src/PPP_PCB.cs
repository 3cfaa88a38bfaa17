/*
 * Models an HL7 PPP^PCB message as a DataContract class whose properties hold its segments and
 * segment groups, with attributes recording for each HL7 version whether a member repeats and
 * whether it is required. Parsing runs through ConsumeTextSegments, which takes segments from a
 * shared stack in a fixed, version-dependent order and then hands any leftovers to Z-segment
 * handling. GetER7 walks the same properties back out in write order and joins the results with
 * carriage returns. A static dictionary, handed once to SetupStaticPropertyMap in the static
 * constructor, is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion reports the segment names each version uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PPP_PCB : AbstractMessage
    {
        /// <summary>
        /// Shared by all instances and reached through MAP_OF_SEGMENT_TO_REQUIRED. It starts empty
        /// and is passed to SetupStaticPropertyMap exactly once, in the static constructor, so
        /// replacing the reference later would detach it from that setup.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        
        /// <summary>
        /// The base constructor runs first. When it leaves MSH set, the message type becomes code
        /// PPP with trigger PCB, so a freshly built message already carries its type. If MSH is
        /// null, the type is left unset and no error is raised.
        /// </summary>
        public PPP_PCB() : base()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "PPP", TriggerEvent = "PCB" };
            }
        }

        /// <summary>
        /// Required in every listed version. The number in the HL7Field attributes moves from 2 up
        /// to v24, to 3 for v25 and v251, and to 4 from v26 on. These shifts fall at the same
        /// versions that add SFT and then UAC.
        /// </summary>
        [DataMember, PropertyClassification("PID", 2)]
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
        /// A repeating, optional group in every version, parsed right after PID. Its number moves
        /// from 3 to 4 at v25 and to 5 at v26, in step with PID.
        /// </summary>
        [DataMember, PropertyClassification("PATIENT_VISIT", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        public PATIENT_VISIT_PPP_PCB[] PATIENT_VISIT { get; set; }
        
        /// <summary>
        /// A repeating group in all versions, but marked required only for v251. Its number is 9
        /// everywhere except v25 and v251, which give 8.
        /// </summary>
        [DataMember, PropertyClassification("PATHWAY", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        public PATHWAY_PPP_PCB[] PATHWAY { get; set; }
        
        /// <summary>
        /// Attributes exist only for v23, v231 and v24, and ConsumeTextSegments fills it only in
        /// those branches. v23 marks it non-repeating, while v231 and v24 mark it repeating; the
        /// property is an array in either case.
        /// </summary>
        [DataMember, PropertyClassification("PROBLEM", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB")]
        public PROBLEM_PPP_PCB[] PROBLEM { get; set; }
        
        /// <summary>
        /// Follows the same version range and repeat pattern as PROBLEM: non-repeating for v23,
        /// repeating for v231 and v24, and never required.
        /// </summary>
        [DataMember, PropertyClassification("PROBLEM_OBSERVATION", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB")]
        public PROBLEM_OBSERVATION_PPP_PCB[] PROBLEM_OBSERVATION { get; set; }
        
        /// <summary>
        /// Marked repeating only for v24, while v23 and v231 mark it non-repeating. Only the v23,
        /// v231 and v24 parse branches fill it.
        /// </summary>
        [DataMember, PropertyClassification("GOAL", 64)]
		[HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCB")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCB")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GOAL_PPP_PCB")]
        public GOAL_PPP_PCB[] GOAL { get; set; }
        
        /// <summary>
        /// Repeating and optional in all three versions it is declared for (v23, v231, v24).
        /// </summary>
        [DataMember, PropertyClassification("GOAL_OBSERVATION", 87)]
		[HL7Field(HL7Version.v23, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
		[HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
		[HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
        public GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATION { get; set; }
        
        /// <summary>
        /// The one group held as a single object rather than an array, matching its non-repeating
        /// attributes. It is parsed last through ProcessGroup and written last before the
        /// Z-segments.
        /// </summary>
        [DataMember, PropertyClassification("ORDER", 99)]
		[HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB")]
		[HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB")]
		[HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB")]
        public ORDER_PPP_PCB ORDER { get; set; }

        /// <summary>
        /// Declared only from v25 on, as a repeating, optional segment. The v25 and later branches
        /// take it first, before PID.
        /// </summary>
        [DataMember, PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Declared only from v26 on, as a single optional segment. It is parsed between SFT and
        /// PID and written in that same place.
        /// </summary>
        [DataMember, PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Takes this message's segments from availableData and returns the same stack holding
        /// whatever was not taken. Each branch compares one version with options.Version. With a
        /// version none of them lists, no property is assigned and only the Z-segment step can run.
        /// </summary>
        internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
            // The v23, v231 and v24 branches are identical: PID, then six group arrays, then
            // ORDER. The call order must match the segment order in the message, because each call
            // takes from the same stack that the next call reads.
            if (HL7Version.v23.Equals(options.Version))
            {
                // PID is read as one segment with its required check. The groups below are read by
                // ProcessGroupArray, which returns a typed array for each group name.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCB>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCB>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCB>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCB>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PPP_PCB>(availableData, options, "ORDER");
            }
            if (HL7Version.v231.Equals(options.Version))
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCB>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCB>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCB>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCB>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PPP_PCB>(availableData, options, "ORDER");
            }
            if (HL7Version.v24.Equals(options.Version))
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCB>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCB>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCB>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCB>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PPP_PCB>(availableData, options, "ORDER");
            }
            // From this version on, SFT is read first, then only PID, PATIENT_VISIT and PATHWAY as
            // groups. PROBLEM, GOAL and ORDER carry no field attributes for these versions and stay
            // null.
            if (HL7Version.v25.Equals(options.Version))
            {
                // SFT uses the array form of the pop call because it repeats. It is read before
                // PID, which matches the order in which GetER7 writes it.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v251.Equals(options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v26.Equals(options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 the UAC segment sits between SFT and PID, so this call has to stay
                // between the SFT and PID pops.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v27.Equals(options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v28.Equals(options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v281.Equals(options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCB>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCB>(availableData, options, "PATHWAY");
            }
            // Anything left after the version branch goes to Z-segment handling. A null or empty
            // stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // Returned so the caller can see what this message left unconsumed.
            return availableData;
        }

        /// <summary>
        /// Every instance returns the same static dictionary, so a change to it affects all PPP_PCB
        /// objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return PPP_PCB.SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Builds a new array on each call, so a caller may change it without affecting other
        /// callers. The lists for v23, v231 and v24 hold 13 names. v25 and v251 add Hxx and SFT,
        /// giving 15, and v26 onward also add UAC, giving 16.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR"};
			}
			else if (HL7Version.v231.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR"};
			}
			else if (HL7Version.v24.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR"};
			}
			else if (HL7Version.v25.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT"};
			}
			else if (HL7Version.v251.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT"};
			}
			else if (HL7Version.v26.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT", "UAC"};
			}
			else if (HL7Version.v27.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT", "UAC"};
			}
			else if (HL7Version.v28.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT", "UAC"};
			}
			else if (HL7Version.v281.Equals(version))
			{
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "Hxx", "SFT", "UAC"};
			}
            // A version outside the listed ones gets an empty array rather than an exception.
            return new string[] {};
		}

        /// <summary>
        /// The fixed name of this message structure, the same for every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PPP_PCB"; } }

        /// <summary>
        /// Runs once, before the first instance or static member is used. It hands the shared map
        /// and this type to SetupStaticPropertyMap, so that setup is done before
        /// MAP_OF_SEGMENT_TO_REQUIRED is first read.
        /// </summary>
        static PPP_PCB()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.PPP_PCB));
        }
        /// <summary>
        /// Writes the message as segment strings joined by carriage returns. Null or empty parts
        /// are skipped rather than written as blank lines, so a message with only MSH yields one
        /// segment and no trailing separator. Write order follows the field order below: SFT and
        /// UAC are written right after MSH, as they are parsed, and Z-segments always come last.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per written part, and each segment or group supplies its own
            // text through its GetER7.
            List<String> segments = new List<String>();
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            // A repeating member adds one entry per element, in array order. A null or zero-length
            // array adds nothing.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (var i = 0; i < this.SFT.Length; i++)
                {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }
            if (this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                for (var i = 0; i < PATIENT_VISIT.Length; i++)
                {
                    segments.Add(PATIENT_VISIT[i].GetER7(options));
                }
            }
            if (PATHWAY != null && PATHWAY.Length > 0)
            {
                for (var i = 0; i < PATHWAY.Length; i++)
                {
                    segments.Add(PATHWAY[i].GetER7(options));
                }
            }
            if (PROBLEM != null && PROBLEM.Length > 0)
            {
                for (var i = 0; i < PROBLEM.Length; i++)
                {
                    segments.Add(PROBLEM[i].GetER7(options));
                }
            }
            if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
            {
                for (var i = 0; i < PROBLEM_OBSERVATION.Length; i++)
                {
                    segments.Add(PROBLEM_OBSERVATION[i].GetER7(options));
                }
            }
            if (GOAL != null && GOAL.Length > 0)
            {
                for (var i = 0; i < GOAL.Length; i++)
                {
                    segments.Add(GOAL[i].GetER7(options));
                }
            }
            if (GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length > 0)
            {
                for (var i = 0; i < GOAL_OBSERVATION.Length; i++)
                {
                    segments.Add(GOAL_OBSERVATION[i].GetER7(options));
                }
            }
            // ORDER is a single group, so only a null check applies.
            if (ORDER != null)
            {
                segments.Add(ORDER.GetER7(options));
            }
            // Z-segments are appended after all typed parts, so they always end the message.
            segments.AddRange(this.GetZSegmentsER7(options));
            // Example: MSH, PID and two PATIENT_VISIT groups give four entries plus any
            // Z-segments. With no Z-segments, the result is those four strings separated by three
            // carriage returns, with no trailing one.
            return string.Join("\r", segments.ToArray());
        }
    }
}
