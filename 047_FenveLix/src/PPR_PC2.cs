	/*
	 * Holds one PPR^PC2 message and converts it between a stack of segment text lines and typed
	 * properties. ConsumeTextSegments picks the read order by options.Version and pops the header
	 * parts and groups off a shared stack, one after another. Any lines left over go to the
	 * Z-segment reader. The static constructor builds, once per type, a segment-to-required map
	 * from the HL7Field attributes, and MAP_OF_SEGMENT_TO_REQUIRED exposes it. GetER7 writes the
	 * parts back in one fixed order and joins them with carriage returns.
	 */
	using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix {

    /// <summary>
    /// DataContract means DataContractSerializer includes only the properties marked DataMember.
    /// Each HL7Field attribute ties a version to a number, a repeat flag, a required flag and a
    /// type name. The numbers shift with the version: PID is 2 up to v24, 3 in v25 and v251 where
    /// SFT takes 2, and 4 from v26 where UAC takes 3.
    /// </summary>
    [DataContract()]
    public class PPR_PC2 : AbstractMessage {
        #pragma warning disable

        /// <summary>
        /// Static, so every instance shares one map. The static constructor fills it once from this
        /// class's attributes, and MAP_OF_SEGMENT_TO_REQUIRED returns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs first and decides whether MSH exists. The message type is
        /// stamped only when MSH is non-null, so a null MSH leaves no header and GetER7 writes no
        /// MSH line.
        /// </summary>
        public PPR_PC2()
            : base() {
            if (this.MSH != null) {
                // The code and trigger here match the name returned by HL7ENTITY_TYPE_NAME.
                this.MSH.MessageType = new MSG() { MessageCode = "PPR", TriggerEvent = "PC2" };
            };
        }

        ///<Summary>
        ///   PID : PID
        ///</Summary>
        [ DataMember()]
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

        ///<Summary>
        ///   PATIENT_VISIT : patient_visit
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("PATIENT_VISIT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC2")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]

        public PATIENT_VISIT_PPR_PC2[] PATIENT_VISIT { get; set; }

        ///<Summary>
        ///   PROBLEM : problem
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("PROBLEM", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]

        public PROBLEM_PPR_PC2[] PROBLEM { get; set; }

        ///<Summary>
        ///   PATHWAY : pathway
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("PATHWAY", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PPR_PC2")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]

        public PATHWAY_PPR_PC2[] PATHWAY { get; set; }

        ///<Summary>
        ///   PROBLEM_OBSERVATION : problem_observation
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("PROBLEM_OBSERVATION", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC2")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]

        public PROBLEM_OBSERVATION_PPR_PC2[] PROBLEM_OBSERVATION { get; set; }

        ///<Summary>
        ///   GOAL : goal
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("GOAL", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC2")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]

        public GOAL_PPR_PC2[] GOAL { get; set; }

        ///<Summary>
        ///   GOAL_OBSERVATION : goal_observation
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("GOAL_OBSERVATION", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC2")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]

        public GOAL_OBSERVATION_PPR_PC2[] GOAL_OBSERVATION { get; set; }

        ///<Summary>
        ///   ORDER : order
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("ORDER", 86)]
        [HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC2")]
        [HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]

        public ORDER_PPR_PC2[] ORDER { get; set; }

        ///<Summary>
        ///   PATHWAY_OBSERVATION : pathway_observation
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("PATHWAY_OBSERVATION", 41)]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_PPR_PC1")]

        public PATHWAY_OBSERVATION_PPR_PC1[] PATHWAY_OBSERVATION { get; set; }

        ///<Summary>
        ///   SFT : sFT
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]

        public SFT[] SFT { get; set; }

        ///<Summary>
        ///   UAC : uAC
        ///</Summary>
        [ DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]

        public UAC UAC { get; set; }
        
        
        ///<summary>
        /// Retrieve from a list of well formed segments enough to populate
        /// this message.
        ///</summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // Each version check is a separate if. Since the versions are distinct values, at most
            // one block runs. For a version not listed, no parts are read and the whole stack goes
            // straight to the Z-segment step below.
            if (HL7Version.v23 == options.Version) {
                // PID is read before the groups in every version and goes through the required
                // check. The other groups in this block are read as repeating groups.
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                // Every call pops from the same stack, so the order of these calls must follow
                // segment order in the message. Moving a line would make a group look for its
                // segments at the wrong place in the stack.
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
                this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC2>(availableData, options, "PATHWAY");
                this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC2>(availableData, options, "PROBLEM_OBSERVATION");
                this.GOAL = ProcessGroupArray<GOAL_PPR_PC2>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC2>(availableData, options, "GOAL_OBSERVATION");
                this.ORDER = ProcessGroupArray<ORDER_PPR_PC2>(availableData, options, "ORDER");
            };

            // Unlike v23 and v24, this block does not read PROBLEM_OBSERVATION, so that property
            // stays unset for v231. PATHWAY_OBSERVATION is read only in this version, after ORDER.
            if (HL7Version.v231 == options.Version) {
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
                this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC2>(availableData, options, "PATHWAY");
                this.GOAL = ProcessGroupArray<GOAL_PPR_PC2>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC2>(availableData, options, "GOAL_OBSERVATION");
                this.ORDER = ProcessGroupArray<ORDER_PPR_PC2>(availableData, options, "ORDER");
                // This is the only place PATHWAY_OBSERVATION is assigned while parsing. It uses
                // the PC1 group type, as its property declares.
                this.PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION_PPR_PC1>(availableData, options, "PATHWAY_OBSERVATION");
            };

            // Reads the same parts in the same order as the v23 block.
            if (HL7Version.v24 == options.Version) {
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
                this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC2>(availableData, options, "PATHWAY");
                this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC2>(availableData, options, "PROBLEM_OBSERVATION");
                this.GOAL = ProcessGroupArray<GOAL_PPR_PC2>(availableData, options, "GOAL");
                this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC2>(availableData, options, "GOAL_OBSERVATION");
                this.ORDER = ProcessGroupArray<ORDER_PPR_PC2>(availableData, options, "ORDER");
            };

            if (HL7Version.v25 == options.Version) {
                // From v25 on, SFT is read first. PATHWAY, GOAL and ORDER groups are not read for
                // these versions.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // PID follows SFT here, matching the attribute positions where SFT is 2 and PID is
                // 3 for v25.
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // Reads the same parts in the same order as v25. In the attributes, PROBLEM's v251
            // entry is the only one marked required, which is where the two versions differ.
            if (HL7Version.v251 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // From v26 the header part is SFT, then UAC, then PID. PATIENT_VISIT and PROBLEM are
            // the only groups read.
            if (HL7Version.v26 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read only for v26 and later, always right after SFT.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // PID is read only after the optional SFT repeats and UAC have been popped, so
                // those must come first in the stack.
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // Same order as the v26 block: SFT, UAC, PID, PATIENT_VISIT, PROBLEM.
            if (HL7Version.v27 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // Same order as the v26 block.
            if (HL7Version.v28 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // Same order as the v26 block.
            if (HL7Version.v281 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC2>(availableData, options, "PATIENT_VISIT");
                this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC2>(availableData, options, "PROBLEM");
            };

            // Guards against a null or already-empty stack. Only lines no block above has taken
            // are passed on to be read as Z segments.
            if (availableData != null && availableData.Count > 0) {
                    this.ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object it was given, after all the pops above. The caller can
            // then inspect whatever is still left.
            return availableData;
        }

        /// <summary>
        /// The base class reads required flags through this property. It always returns the one
        /// static map filled in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
			    return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

        /// <summary>
        /// Gives the segment identifiers known for each version. An unknown version gets an empty
        /// array, not null, so callers can iterate without a null check.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {

            if (HL7Version.v23 == version) {
                // For v23 the list also names the segments used inside the groups (13 identifiers
                // in all). The later versions list only MSH, PID, OBX and NTE, plus the version's
                // header parts.
                return new string[] { "MSH", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR" };
            } else if (HL7Version.v231 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE" };
            } else if (HL7Version.v24 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE" };
            } else if (HL7Version.v25 == version) {
                // SFT appears in the list from v25 on, matching where ConsumeTextSegments starts
                // reading it.
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT" };
            } else if (HL7Version.v251 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT" };
            } else if (HL7Version.v26 == version) {
                // UAC joins the list from v26 on, matching where ConsumeTextSegments starts
                // reading it.
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
            } else if (HL7Version.v27 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
            } else if (HL7Version.v28 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
            } else if (HL7Version.v281 == version) {
                return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
            } else return new string[0];;
            
        }

        /// <summary>
        /// Fixed name matching the MessageCode and TriggerEvent set in the constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
			get {
			    return "PPR_PC2";
			}
		}

        /// <summary>
        /// Runs once, before the type is first used. Any change to the HL7Field attributes on the
        /// properties therefore changes the map every instance sees.
        /// </summary>
        static PPR_PC2() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			// Passing typeof(PPR_PC2) makes the map come from this class's own property
			// attributes, not those of the base class.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPR_PC2));
		}

        /// <summary>
        /// Writes segments in one fixed order whatever the version: MSH, SFT, UAC, PID, the groups,
        /// then Z segments. A null part or empty array adds nothing. Output order therefore follows
        /// this method, not the order the segments were read in.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Each part adds its finished text here. The list is joined once at the end.
            List <string> segmentOut = new List<string>();

            // A null MSH is skipped, so the output then starts with the next part that is set.
            if (this.MSH != null) {
                segmentOut.Add(this.MSH.GetER7(options));
            };

            // SFT is written right after the header, where the v25 and later versions read it.
            if (this.SFT !=null && this.SFT.Length > 0) {
                // Elements are written in array order, each through its own GetER7.
                for (int xx = 0; xx < this.SFT.Length; xx++) {
                    segmentOut.Add(this.SFT[xx].GetER7(options));
                }
            }

            // Parsing sets UAC only for v26 and later. For earlier versions it stays null, unless
            // a caller assigns it, and no line is added.
            if (this.UAC != null) {
                segmentOut.Add(this.UAC.GetER7(options));
            };

            if (this.PID != null) {
                segmentOut.Add(this.PID.GetER7(options));
            };

            // Each group element returns its own text for the whole group, so one entry here may
            // hold several segments.
            if (this.PATIENT_VISIT !=null && this.PATIENT_VISIT.Length > 0) {
                for (int xx = 0; xx < PATIENT_VISIT.Length; xx++) {
                    segmentOut.Add(this.PATIENT_VISIT[xx].GetER7(options));
                }
            }

            if (this.PROBLEM !=null && this.PROBLEM.Length > 0) {
                for (int xx = 0; xx < PROBLEM.Length; xx++) {
                    segmentOut.Add(this.PROBLEM[xx].GetER7(options));
                }
            }

            // Parsing sets PATHWAY only for v23, v231 and v24, so it is usually empty for later
            // versions.
            if (this.PATHWAY !=null && this.PATHWAY.Length > 0) {
                for (int xx = 0; xx < PATHWAY.Length; xx++) {
                    segmentOut.Add(this.PATHWAY[xx].GetER7(options));
                }
            }

            // Parsing fills PROBLEM_OBSERVATION for v23 and v24 only.
            if (this.PROBLEM_OBSERVATION !=null && this.PROBLEM_OBSERVATION.Length > 0) {
                for (int xx = 0; xx < PROBLEM_OBSERVATION.Length; xx++) {
                    segmentOut.Add(this.PROBLEM_OBSERVATION[xx].GetER7(options));
                }
            }

            if (this.GOAL !=null && this.GOAL.Length > 0) {
                for (int xx = 0; xx < GOAL.Length; xx++) {
                    segmentOut.Add(this.GOAL[xx].GetER7(options));
                }
            }

            if (this.GOAL_OBSERVATION !=null && this.GOAL_OBSERVATION.Length > 0) {
                for (int xx = 0; xx < GOAL_OBSERVATION.Length; xx++) {
                    segmentOut.Add(this.GOAL_OBSERVATION[xx].GetER7(options));
                }
            }

            if (this.ORDER !=null && this.ORDER.Length > 0) {
                for (int xx = 0; xx < ORDER.Length; xx++) {
                    segmentOut.Add(this.ORDER[xx].GetER7(options));
                }
            }

            // PATHWAY_OBSERVATION is written last among the groups, after ORDER, the same place
            // v231 reads it.
            if (this.PATHWAY_OBSERVATION !=null && this.PATHWAY_OBSERVATION.Length > 0) {
                for (int xx = 0; xx < PATHWAY_OBSERVATION.Length; xx++) {
                    segmentOut.Add(this.PATHWAY_OBSERVATION[xx].GetER7(options));
                }
            }

            // Z segments always come after every standard part.
            segmentOut.AddRange(GetZSegmentsER7(options));
            // Segments are joined with carriage returns and no trailing separator. For example,
            // MSH and PID give "MSH...\rPID...", and with no parts set the result is an empty
            // string.
            return string.Join("\r", segmentOut.ToArray());
        }
    }
}
#pragma warning restore
