/*
 * Models a PPG message with trigger PCH and converts it between ER7 text and typed segment and
 * group properties. Parsing goes through ConsumeTextSegments, which takes segments off the top of
 * a shared stack in a fixed sequence chosen by options.Version, assigns each result to a property,
 * and hands anything left to the Z-segment step. GetER7 goes the other way: it turns each
 * populated property back into text in one order for every version and joins the parts with
 * carriage returns. A static segment-to-required map is built once in the static constructor from
 * this type and exposed to base-class code through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace FenveLix
{
    /// <summary>
    /// Holds one message as nullable properties: single segments and groups are plain references
    /// and repeating ones are arrays. Any property that parsing does not fill stays null, and
    /// GetER7 skips it.
    /// </summary>
    [DataContract]
    public class PPG_PCH : AbstractMessage
    {

        /// <summary>
        /// Segment name to required flag, shared by every instance. It is assigned in the static
        /// constructor before any instance exists, so the MAP_OF_SEGMENT_TO_REQUIRED getter never
        /// sees the field unassigned.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Sets the message type to code PPG and trigger PCH, but only if MSH is already non-null
        /// when this body runs. If MSH is null at this point, nothing is set, and an MSH assigned
        /// later gets no type from this constructor.
        /// </summary>
        public PPG_PCH()
        {
            if(this.MSH != null)
            {
                // A new MSG object replaces whatever message type the MSH held before.
                this.MSH.MessageType = new MSG()
                {                    MessageCode = "PPG", 
                TriggerEvent = "PCH"                };
            }
        }//End of constructor
        /// <summary>
        /// Marked required in all nine versions and popped in all nine version branches of
        /// ConsumeTextSegments. In GetER7 it is written after MSH, SFT and UAC and before every
        /// group.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
          [PropertyClassification("PID", 2)]
        public PID PID
        {
            get;
            set;
        }
        /// <summary>
        /// Optional and repeating in every listed version. It is filled through ProcessGroupArray
        /// in all nine branches, always directly after PID.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCH")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
          [PropertyClassification("PATIENT_VISIT", 3)]
        public PATIENT_VISIT_PPG_PCH[] PATIENT_VISIT
        {
            get;
            set;
        }
        /// <summary>
        /// Repeating group that the attributes mark as required only for v251 and optional
        /// elsewhere. It is parsed in every version branch, directly after PATIENT_VISIT.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCH")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
          [PropertyClassification("PATHWAY", 9)]
        public PATHWAY_PPG_PCH[] PATHWAY
        {
            get;
            set;
        }
        /// <summary>
        /// Attributed only for v23, v231 and v24, and parsed only in those three branches. On later
        /// versions it stays null and GetER7 writes nothing for it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "GOAL_PPG_PCH")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
          [PropertyClassification("GOAL", 31)]
        public GOAL_PPG_PCH[] GOAL
        {
            get;
            set;
        }
        /// <summary>
        /// Like GOAL, only the three older versions parse it, each time right after GOAL and before
        /// PROBLEM.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPG_PCH")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
          [PropertyClassification("GOAL_OBSERVATION", 54)]
        public GOAL_OBSERVATION_PPG_PCH[] GOAL_OBSERVATION
        {
            get;
            set;
        }
        /// <summary>
        /// Parsed only for v23, v231 and v24, after GOAL_OBSERVATION and before
        /// PROBLEM_OBSERVATION.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCH")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
          [PropertyClassification("PROBLEM", 64)]
        public PROBLEM_PPG_PCH[] PROBLEM
        {
            get;
            set;
        }
        /// <summary>
        /// Parsed only for the three older versions. It is the last array group read before ORDER.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 87, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCH")]
        [HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
          [PropertyClassification("PROBLEM_OBSERVATION", 87)]
        public PROBLEM_OBSERVATION_PPG_PCH[] PROBLEM_OBSERVATION
        {
            get;
            set;
        }
        /// <summary>
        /// A single group rather than an array, so it is read with ProcessGroup instead of
        /// ProcessGroupArray and adds at most one string in GetER7.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCH")]
        [HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
        [HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
          [PropertyClassification("ORDER", 99)]
        public ORDER_PPG_PCH ORDER
        {
            get;
            set;
        }
        /// <summary>
        /// Present only from v25 on. In those branches it is the first thing popped, ahead of PID,
        /// and it is read as an array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
          [PropertyClassification("SFT", 2)]
        public SFT[] SFT
        {
            get;
            set;
        }
        /// <summary>
        /// Present only from v26 on, where it is popped between SFT and PID as a single segment.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
          [PropertyClassification("UAC", 3)]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Takes segment strings from the top of availableData in message order and returns the
        /// same stack, holding only what was not taken. The version branches are separate if
        /// statements. When options.Version equals none of the nine values, no property is set and
        /// the whole stack goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The three older versions share one sequence: PID, then six array groups, then the
            // single ORDER group. Each call reads from wherever the previous one stopped on the
            // stack, so moving a call would make a group look for its segments where another
            // group's segments sit.
            if (HL7Version.v23 == options.Version)
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
                this.GOAL = this.ProcessGroupArray<GOAL_PPG_PCH>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCH>(availableData, options, "GOAL_OBSERVATION");
                this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCH>(availableData, options, "PROBLEM");
                this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCH>(availableData, options, "PROBLEM_OBSERVATION");
                // ORDER is read last, after every array group, so it sees only the segments those
                // groups left on the stack.
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCH>(availableData, options, "ORDER");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
                this.GOAL = this.ProcessGroupArray<GOAL_PPG_PCH>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCH>(availableData, options, "GOAL_OBSERVATION");
                this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCH>(availableData, options, "PROBLEM");
                this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCH>(availableData, options, "PROBLEM_OBSERVATION");
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCH>(availableData, options, "ORDER");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
                this.GOAL = this.ProcessGroupArray<GOAL_PPG_PCH>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCH>(availableData, options, "GOAL_OBSERVATION");
                this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCH>(availableData, options, "PROBLEM");
                this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCH>(availableData, options, "PROBLEM_OBSERVATION");
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCH>(availableData, options, "ORDER");
            }
            // From v25 on, only SFT, PID, PATIENT_VISIT and PATHWAY are read. GOAL,
            // GOAL_OBSERVATION, PROBLEM, PROBLEM_OBSERVATION and ORDER stay null for these
            // versions.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is popped first, before PID, so only SFT segments on top of the stack at this
                // point are taken as SFT.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            // v26 and later insert a single UAC between SFT and PID. The rest of the sequence
            // matches v25.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is one segment, so the non-array pop is used here, unlike the array pop for
                // SFT just before it.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCH>(availableData, options, "PATIENT_VISIT");
                this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCH>(availableData, options, "PATHWAY");
            }
            // Z segments are looked for only when something is still on the stack. A null or empty
            // stack skips this step and is returned unchanged.
            if (availableData != null && availableData.Count > 0)
            { 
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller gets back the same stack object it passed in. It now holds only the
            // segments that none of the steps above consumed.
            return availableData;
        }//End of method
        /// <summary>
        /// Base-class code gets the shared static map through this property, so every PPG_PCH
        /// instance returns the same dictionary object.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return PPG_PCH.SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Builds a new array on each call, so a caller can change the result without affecting
        /// later calls. A version not listed yields a zero-length array rather than null. For
        /// example, v26 gives four names (MSH, PID, SFT and UAC), while v231 gives just MSH and
        /// PID.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // v23 also lists the segments inside its groups, thirteen names in all. Every
                // later version lists only MSH, PID and, where present, SFT and UAC.
                return new string[] { "MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR" };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "PID" };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "PID" };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "PID", "SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "PID", "SFT" };
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "PID", "SFT", "UAC" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "PID", "SFT", "UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "PID", "SFT", "UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "PID", "SFT", "UAC" };
            }
            // Reached only when version matches none of the nine checks above.
            return new string[0];
        }//End of method
        /// <summary>
        /// Fixed type name, the same for every instance and every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PPG_PCH";
            }
        }
        /// <summary>
        /// Runs once, before the type is first used. The map is created empty and then populated
        /// through SetupStaticPropertyMap, which receives the map together with this type.
        /// </summary>
        static PPG_PCH()
        {
            PPG_PCH.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPG_PCH));
        }
        /// <summary>
        /// Writes the message back out in a fixed order: MSH, SFT and UAC, PID, the visit,
        /// pathway, goal and problem groups, ORDER, then Z segments. This order does not vary with
        /// options.Version, so SFT and UAC always come right after MSH in the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per populated segment or group, in output order. Null properties
            // and empty arrays add nothing to the list.
            List<string> notationsForSegments = new List<string>();
            if(this.MSH != null )
                notationsForSegments.Add(this.MSH.GetER7(options));
            // Each SFT element becomes its own string, in array order, directly after MSH.
            if(this.SFT != null && this.SFT.Length>0)
            {
                for (int reqIndex = 0; reqIndex < this.SFT.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.SFT[reqIndex].GetER7(options));
                }
            }
            if(this.UAC != null )
                notationsForSegments.Add(this.UAC.GetER7(options));
            if(this.PID != null )
                notationsForSegments.Add(this.PID.GetER7(options));
            // Repeating groups are written element by element in array order, each through its own
            // GetER7, in the same sequence in which the older versions parse them.
            if (PATIENT_VISIT != null && this.PATIENT_VISIT.Length>0)
            {
                for (int reqIndex = 0; reqIndex < PATIENT_VISIT.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.PATIENT_VISIT[reqIndex].GetER7(options));
                }
            }
            if (PATHWAY != null && this.PATHWAY.Length>0)
            {
                for (int reqIndex = 0; reqIndex < PATHWAY.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.PATHWAY[reqIndex].GetER7(options));
                }
            }
            if (GOAL != null && this.GOAL.Length>0)
            {
                for (int reqIndex = 0; reqIndex < GOAL.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.GOAL[reqIndex].GetER7(options));
                }
            }
            if (GOAL_OBSERVATION != null && this.GOAL_OBSERVATION.Length>0)
            {
                for (int reqIndex = 0; reqIndex < GOAL_OBSERVATION.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.GOAL_OBSERVATION[reqIndex].GetER7(options));
                }
            }
            if (PROBLEM != null && this.PROBLEM.Length>0)
            {
                for (int reqIndex = 0; reqIndex < PROBLEM.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.PROBLEM[reqIndex].GetER7(options));
                }
            }
            if (PROBLEM_OBSERVATION != null && this.PROBLEM_OBSERVATION.Length>0)
            {
                for (int reqIndex = 0; reqIndex < PROBLEM_OBSERVATION.Length; reqIndex++)
                {
                    notationsForSegments.Add(this.PROBLEM_OBSERVATION[reqIndex].GetER7(options));
                }
            }
            // ORDER is a single group, so it adds at most one string and comes after every array
            // group.
            if(this.ORDER != null )
                notationsForSegments.Add(this.ORDER.GetER7(options));
            // Z segments are appended after every standard segment and group, whatever version was
            // used to parse.
            notationsForSegments.AddRange(GetZSegmentsER7(options));
            // The parts are joined with one carriage return between each pair and none at the end.
            // For example, MSH, one SFT and PID give three parts separated by two \r characters.
            // An empty list returns an empty string.
            return String.Join("\r", notationsForSegments.ToArray());
        }
    }
}
