/*
 * Models a message whose header carries code "PPP" and trigger "PCC", parsing it from a stack of
 * segment text and writing it back as ER7 text. ConsumeTextSegments pops segments and groups in a
 * fixed order chosen by options.Version. It fills PID, SFT, UAC and the group properties, then
 * passes any leftover text to the Z-segment handler. GetER7 walks the same properties in one fixed
 * order and joins their encodings with carriage returns. A static segment-to-required dictionary
 * is built once, in the static constructor, and shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    
    /// <summary>
    /// Message class whose properties are serialized as data members and tagged per HL7 version, so
    /// the same type covers v23 through v281 with different segment layouts.
    /// </summary>
    [DataContract()]
    public class PPP_PCC : AbstractMessage
    {
        /// <summary>
        /// Built once by the static constructor and shared by every instance, so any change to it
        /// is seen by all PPP_PCC objects.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// Constructor
        public PPP_PCC()            
        {                            
            // MSH comes from the base class, so the message type is stamped only when the base
            // constructor has already created a header; if MSH is null here, nothing is set.
            if (this.MSH != null)
    		{
    			this.MSH.MessageType = new MSG()
    			{
    				MessageCode = "PPP",
    				TriggerEvent = "PCC"
    			};
                    
    		}
        }
        
        /// <summary>
        /// Required single PID in every listed version; the integer argument is 2 for v23–v24, 3
        /// for v25/v251 and 4 for v26 onward, moving back one step each time SFT and then UAC
        /// appear ahead of it.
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
        /// Repeating, optional group; its integer argument moves from 3 to 4 to 5 across versions
        /// in step with PID's.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATIENT_VISIT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCC")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB")]
        public PATIENT_VISIT_PPP_PCC[] PATIENT_VISIT { get; set; }
        
        /// <summary>
        /// Repeating group; the v251 attribute is the only one that marks it required, and its
        /// integer argument is 8 for v25/v251 and 9 elsewhere.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATHWAY", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCC")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB")]
        public PATHWAY_PPP_PCC[] PATHWAY { get; set; }
        
        /// <summary>
        /// Carries attributes only for v23, v231 and v24, and only those versions' parse branches
        /// fill it.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROBLEM", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PROBLEM_PPP_PCC")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB")]
        public PROBLEM_PPP_PCC[] PROBLEM { get; set; }
        
        /// <summary>
        /// Like PROBLEM, it is tagged and parsed only for v23 through v24.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROBLEM_OBSERVATION", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCC")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB")]
        public PROBLEM_OBSERVATION_PPP_PCC[] PROBLEM_OBSERVATION { get; set; }
        
        /// <summary>
        /// The v24 attribute is the only one marked repeating, though the property is an array for
        /// all versions.
        /// </summary>
        [DataMember()]
        [PropertyClassification("GOAL", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCC")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GOAL_PPP_PCB")]
        public GOAL_PPP_PCC[] GOAL { get; set; }
        
        /// <summary>
        /// Repeating, optional group tagged for v23 through v24 only.
        /// </summary>
        [DataMember()]
        [PropertyClassification("GOAL_OBSERVATION", 87)]
        [HL7Field(HL7Version.v23, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCC")]
        [HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
        public GOAL_OBSERVATION_PPP_PCC[] GOAL_OBSERVATION { get; set; }
        
        /// <summary>
        /// A single group rather than an array, so ConsumeTextSegments fills it with ProcessGroup
        /// instead of ProcessGroupArray.
        /// </summary>
        [DataMember()]
        [PropertyClassification("ORDER", 99)]
        [HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCC")]
        [HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB")]
        public ORDER_PPP_PCC ORDER { get; set; }
        
        /// <summary>
        /// Repeating, optional segment tagged from v25 onward; in parsing and in GetER7 it comes
        /// before UAC and PID.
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
        /// Single optional segment tagged from v26 onward, placed between SFT and PID in both
        /// parsing and encoding.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Fills this message from the top of availableData and returns the same stack, with
        /// whatever was not consumed still on it. Each call pops from the shared stack, so the
        /// order of calls inside a branch must match the segment order of that version; swapping
        /// two lines would make a call see the wrong segment first. Each if tests a different
        /// version value, so only one branch runs; an unlisted version parses nothing and goes
        /// straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // For v23, v231 and v24, PID is read first, then six repeating groups in order, then
            // the single ORDER group.
            if ((HL7Version.v23 == options.Version))
            {
                // PID is the only required top-level segment in these branches, so it goes through
                // the required-checking pop.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCC>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCC>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCC>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCC>(availableData, options, "GOAL_OBSERVATION");
                // ORDER is read last, so it is tried only after every repeating group has stopped
                // matching.
                ORDER = this.ProcessGroup<ORDER_PPP_PCC>(availableData, options, "ORDER");
            }
            // Same order of steps as the v23 branch.
            if ((HL7Version.v231 == options.Version))
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCC>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCC>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCC>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCC>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PPP_PCC>(availableData, options, "ORDER");
            }
            // Same order of steps as the v23 branch.
            if ((HL7Version.v24 == options.Version))
            {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCC>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCC>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = this.ProcessGroupArray<GOAL_PPP_PCC>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCC>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PPP_PCC>(availableData, options, "ORDER");
            }
            // From v25 on, the optional SFT segments are popped before PID. Only PATIENT_VISIT and
            // PATHWAY are read after PID. PROBLEM, PROBLEM_OBSERVATION, GOAL, GOAL_OBSERVATION and
            // ORDER are not assigned, so they keep their previous values, null on a new instance.
            if ((HL7Version.v25 == options.Version))
            {
                // Uses the array variant so that a run of consecutive SFT segments is gathered
                // into the SFT property.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // Same steps as the v25 branch.
            if ((HL7Version.v251 == options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // From v26 on, a single UAC is popped between SFT and PID, matching the order GetER7
            // writes them in.
            if ((HL7Version.v26 == options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // Same steps as the v26 branch.
            if ((HL7Version.v27 == options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // Same steps as the v26 branch.
            if ((HL7Version.v28 == options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // Same steps as the v26 branch.
            if ((HL7Version.v281 == options.Version))
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCC>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCC>(availableData, options, "PATHWAY");
            }
            // Whatever the version branch left on the stack is passed to the Z-segment handler.
            // The null check also covers a caller that passed no stack at all, and an empty stack
            // skips the call.
            if (((availableData != null) 
                        && (availableData.Count > 0)))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        
        /// <summary>
        /// Hands the base class the shared static map instead of a per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        ///  Returns the list of segments (by name) for a particular message version.
        /// </summary>
        /// <param name="version"> the HL7Version to get the list of segments for. </param>
        /// <returns> A string array of segment names. </returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each version returns a new array, so callers may change the result freely. v23 lists
            // the top-level segments plus those found inside its groups. v231 and v24 list only
            // MSH and PID. v25 and v251 add SFT, and v26 onward add both SFT and UAC.
            if ((HL7Version.v23 == version))
            {
                return new string[] {"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR"};
            }
            else
            {
                if ((HL7Version.v231 == version))
                {
                    return new string[] {"MSH", "PID"};
                }
                else
                {
                    if ((HL7Version.v24 == version))
                    {
                        return new string[] {"MSH", "PID"};
                    }
                    else
                    {
                        if ((HL7Version.v25 == version))
                        {
                            return new string[] {"MSH", "PID", "SFT"};
                        }
                        else
                        {
                            if ((HL7Version.v251 == version))
                            {
                                return new string[] {"MSH", "PID", "SFT"};
                            }
                            else
                            {
                                if ((HL7Version.v26 == version))
                                {
                                    return new string[] {"MSH", "PID", "SFT", "UAC"};
                                }
                                else
                                {
                                    if ((HL7Version.v27 == version))
                                    {
                                        return new string[] {"MSH", "PID", "SFT", "UAC"};
                                    }
                                    else
                                    {
                                        if ((HL7Version.v28 == version))
                                        {
                                            return new string[] {"MSH", "PID", "SFT", "UAC"};
                                        }
                                        else
                                        {
                                            if ((HL7Version.v281 == version))
                                            {
                                                return new string[] {"MSH", "PID", "SFT", "UAC"};
                                            }
                                            else
                                            {
                                                // Any version not matched above gets an empty array
                                                // rather than null, so callers can iterate the
                                                // result without a null check.
                                                return new String[0];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Fixed type name, independent of the version or of the MSH contents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PPP_PCC";
            }
        }
        
        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is made or a
        /// static member is used. The shared map is therefore ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PPP_PCC()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Receives the dictionary just created together with this type, so the map is tied to
            // PPP_PCC and not to the base class.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPP_PCC));
        }
        
        /// <summary>
        /// Gets the ER7 encoding of this message type with the specified options.
        /// </summary>
        /// <param name="options">The parser configuration options for this encoding.</param>
        /// <returns>The HL7 ER7 encoding of this message.</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group in output order; joining happens only once,
            // at the end.
            List<string> encoded_items = new List<string>();
            
            // Header first. Every property check below skips a null value, so a partly filled
            // message still encodes without error.
            if ((this.MSH != null))
            {
                encoded_items.Add(this.MSH.GetER7(options));
            }
            // SFT is written from its array in index order, before UAC and PID, mirroring the
            // parse order of v25 onward; an empty array is skipped like null.
            if (((this.SFT != null) 
                            && (this.SFT.Length != 0)))
            {
                for (int iSFT = 0; (iSFT < this.SFT.Length); iSFT = (iSFT + 1))
                {
                    encoded_items.Add(this.SFT[iSFT].GetER7(options));
                }
            }
            // UAC is written whenever it is set, whatever options.Version is, because encoding
            // checks only for null and not for version.
            if ((this.UAC != null))
            {
                encoded_items.Add(this.UAC.GetER7(options));
            }
            if ((this.PID != null))
            {
                encoded_items.Add(this.PID.GetER7(options));
            }
            // Each repeating group adds one entry per array element, in index order; what each
            // element's GetER7 returns is left to the group type.
            if (((this.PATIENT_VISIT != null) 
                            && (this.PATIENT_VISIT.Length != 0)))
            {
                for (int iPATIENT_VISIT = 0; (iPATIENT_VISIT < this.PATIENT_VISIT.Length); iPATIENT_VISIT = (iPATIENT_VISIT + 1))
                {
                    encoded_items.Add(this.PATIENT_VISIT[iPATIENT_VISIT].GetER7(options));
                }
            }
            if (((this.PATHWAY != null) 
                            && (this.PATHWAY.Length != 0)))
            {
                for (int iPATHWAY = 0; (iPATHWAY < this.PATHWAY.Length); iPATHWAY = (iPATHWAY + 1))
                {
                    encoded_items.Add(this.PATHWAY[iPATHWAY].GetER7(options));
                }
            }
            // PROBLEM and the three properties after it are written whenever they hold elements,
            // even though the v25-and-later parse branches never fill them.
            if (((this.PROBLEM != null) 
                            && (this.PROBLEM.Length != 0)))
            {
                for (int iPROBLEM = 0; (iPROBLEM < this.PROBLEM.Length); iPROBLEM = (iPROBLEM + 1))
                {
                    encoded_items.Add(this.PROBLEM[iPROBLEM].GetER7(options));
                }
            }
            if (((this.PROBLEM_OBSERVATION != null) 
                            && (this.PROBLEM_OBSERVATION.Length != 0)))
            {
                for (int iPROBLEM_OBSERVATION = 0; (iPROBLEM_OBSERVATION < this.PROBLEM_OBSERVATION.Length); iPROBLEM_OBSERVATION = (iPROBLEM_OBSERVATION + 1))
                {
                    encoded_items.Add(this.PROBLEM_OBSERVATION[iPROBLEM_OBSERVATION].GetER7(options));
                }
            }
            if (((this.GOAL != null) 
                            && (this.GOAL.Length != 0)))
            {
                for (int iGOAL = 0; (iGOAL < this.GOAL.Length); iGOAL = (iGOAL + 1))
                {
                    encoded_items.Add(this.GOAL[iGOAL].GetER7(options));
                }
            }
            if (((this.GOAL_OBSERVATION != null) 
                            && (this.GOAL_OBSERVATION.Length != 0)))
            {
                for (int iGOAL_OBSERVATION = 0; (iGOAL_OBSERVATION < this.GOAL_OBSERVATION.Length); iGOAL_OBSERVATION = (iGOAL_OBSERVATION + 1))
                {
                    encoded_items.Add(this.GOAL_OBSERVATION[iGOAL_OBSERVATION].GetER7(options));
                }
            }
            // ORDER is a single group, so it adds at most one entry, after all the repeating
            // groups.
            if ((this.ORDER != null))
            {
                encoded_items.Add(this.ORDER.GetER7(options));
            }
            // Z-segment text goes last, after every standard segment and group, so it follows
            // ORDER in the output.
            encoded_items.AddRange(this.GetZSegmentsER7(options));
            // Joins with a carriage return between entries and none at the end. For example, with
            // MSH, two SFT and PID set, the result is the MSH text, "\r", SFT 0, "\r", SFT 1,
            // "\r", then the PID text.
            return string.Join("\r", encoded_items.ToArray());
        }
    }
}
