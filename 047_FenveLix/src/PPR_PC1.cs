/*
 * Parses a stack of HL7 segment text lines into the typed segment and group properties of a PPR
 * message with trigger PC1, and writes those properties back out as one string. How segments are
 * read depends on options.Version: ConsumeTextSegments pops segments in a fixed order for each
 * version and hands whatever is left to Z-segment handling. GetER7 writes in a single fixed order
 * that does not depend on version, joining the entries with carriage returns. HL7Field attributes
 * record each property's position, repeat flag and required flag for each version. A static
 * constructor builds one segment map that every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Message type whose parts are the properties below; SFT and UAC are only read for v25 and
    /// later, and PATHWAY through ORDER only for v23 to v24.
    /// </summary>
    [DataContract]
    public class PPR_PC1: AbstractMessage
    {
        /// <summary>
        /// The base constructor runs first, so the MSH it leaves behind is the one that gets the
        /// PPR / PC1 message type stamped on it.
        /// </summary>
        public PPR_PC1() : base() {
            // If the base leaves MSH null, no message type is set here and GetER7 later writes no
            // MSH line.
            if (MSH != null) {
                MSH.MessageType = new MSG(){MessageCode = "PPR",TriggerEvent = "PC1"};
            }
        }
        /// <summary>
        /// Static, so a single dictionary is shared by every PPR_PC1 instance; it is created and
        /// passed to SetupStaticPropertyMap in the static constructor before any instance exists.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PID is marked required in every listed version; its position moves from 2 (v23 to v24)
        /// to 3 (v25, v251) to 4 (v26 and later), because SFT takes position 2 from v25 and UAC
        /// takes position 3 from v26.
        /// </summary>
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        [PropertyClassification("PID", 2)]
        public PID PID { get; set; }
        /// <summary>
        /// Optional repeating group whose position follows the same shift as PID: 3, then 4, then
        /// 5.
        /// </summary>
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
        [DataMember]
        [PropertyClassification("PATIENT_VISIT", 3)]
        public PATIENT_VISIT_PPR_PC1[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// Repeating group at position 9 in most versions and 8 in v25 and v251; its required flag
        /// is True only for v251.
        /// </summary>
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
        [DataMember]
        [PropertyClassification("PROBLEM", 9)]
        public PROBLEM_PPR_PC1[] PROBLEM { get; set; }

        /// <summary>
        /// Declared only for v23, v231 and v24 at position 31, so the v25 and later parse branches
        /// never fill it.
        /// </summary>
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PPR_PC1")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
        [DataMember]
        [PropertyClassification("PATHWAY", 31)]
        public PATHWAY_PPR_PC1[] PATHWAY { get; set; }

        /// <summary>
        /// Declared for v23 and v24 only; the v231 branch of ConsumeTextSegments skips it and reads
        /// PATHWAY_OBSERVATION instead, which uses the same position 41.
        /// </summary>
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
        [DataMember]
        [PropertyClassification("PROBLEM_OBSERVATION", 41)]
        public PROBLEM_OBSERVATION_PPR_PC1[] PROBLEM_OBSERVATION { get; set; }

        /// <summary>
        /// Repeating group at position 51, declared and read only for v23 through v24.
        /// </summary>
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
        [DataMember]
        [PropertyClassification("GOAL", 51)]
        public GOAL_PPR_PC1[] GOAL { get; set; }

        /// <summary>
        /// Declared at position 74 for v23 through v24; only the v24 entry is marked as repeating.
        /// </summary>
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [DataMember]
        [PropertyClassification("GOAL_OBSERVATION", 74)]
        public GOAL_OBSERVATION_PPR_PC1[] GOAL_OBSERVATION { get; set; }

        /// <summary>
        /// Position 86 for v23 through v24; each of those three parse branches reads it after
        /// GOAL_OBSERVATION.
        /// </summary>
        [HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]
        [HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]
        [DataMember]
        [PropertyClassification("ORDER", 86)]
        public ORDER_PPR_PC1[] ORDER { get; set; }

        /// <summary>
        /// Every helper call works on the same stack, so the call order inside a branch is the
        /// order in which parts are expected to appear. The branches are separate ifs, but
        /// options.Version holds one value, so at most one branch runs. If no branch matches, no
        /// named part is read and only the Z-segment step can run. The same stack instance that was
        /// passed in is returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v23 and v24 branches read the same eight parts in the same order, ending with
            // ORDER.
            if (HL7Version.v23 == options.Version) {
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
                PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC1>(availableData, options, "PATHWAY");
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC1>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = ProcessGroupArray<GOAL_PPR_PC1>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC1>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroupArray<ORDER_PPR_PC1>(availableData, options, "ORDER");
            }
            // v231 leaves out PROBLEM_OBSERVATION and reads PATHWAY_OBSERVATION last, after ORDER,
            // which is also where GetER7 writes it.
            if (HL7Version.v231 == options.Version) {
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
                PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC1>(availableData, options, "PATHWAY");
                GOAL = ProcessGroupArray<GOAL_PPR_PC1>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC1>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroupArray<ORDER_PPR_PC1>(availableData, options, "ORDER");
                PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION_PPR_PC1>(availableData, options, "PATHWAY_OBSERVATION");
            }
            // Same sequence as the v23 branch.
            if (HL7Version.v24 == options.Version) {
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
                PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC1>(availableData, options, "PATHWAY");
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC1>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = ProcessGroupArray<GOAL_PPR_PC1>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC1>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroupArray<ORDER_PPR_PC1>(availableData, options, "ORDER");
            }
            // From v25 onward, the SFT segments are read first, and then only PID, PATIENT_VISIT
            // and PROBLEM as named parts. PATHWAY, GOAL and ORDER are not read for these versions.
            if (HL7Version.v25 == options.Version) {
                // The SFT attributes mark it as optional and repeating, so this array read comes
                // before the single PID read.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            if (HL7Version.v251 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            // v26 and later read the same parts as v25 plus one UAC segment after SFT.
            if (HL7Version.v26 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // Single, non-repeating read; the UAC attributes mark it as not required.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            if (HL7Version.v27 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            if (HL7Version.v28 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            if (HL7Version.v281 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC1>(availableData, options, "PATIENT_VISIT");
                PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC1>(availableData, options, "PROBLEM");
            }
            // Z-segment handling only runs when at least one line is left. A null or empty stack
            // skips it and is returned unchanged.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
           // Callers receive the stack after all pops, so they can check whether anything was left
           // unconsumed.
           return availableData;
        }

        /// <summary>
        /// Returns the shared static dictionary and not a copy, so any change made through it is
        /// seen by every instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
               return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Declared only for v231, at position 41, and read only by the v231 branch.
        /// </summary>
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_PPR_PC1")]
        [DataMember]
        [PropertyClassification("PATHWAY_OBSERVATION", 41)]
        public PATHWAY_OBSERVATION_PPR_PC1[] PATHWAY_OBSERVATION { get; set; }

        /// <summary>
        /// Declared for v25 and later as optional and repeating at position 2, ahead of PID.
        /// </summary>
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [DataMember]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Declared for v26 and later as a single optional segment at position 3, between SFT and
        /// PID.
        /// </summary>
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [DataMember]
        [PropertyClassification("UAC", 3)]
        public UAC UAC { get; set; }

        /// <summary>
        /// Gets the segments that belong to this Message Type and are valid for Version.
        /// </summary>
        /// <param name="version">The version of HL7 that the list applies to.</param>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23, v231 and v24 return the same 13 segment names.
            if (HL7Version.v23 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR"};
            }
            if (HL7Version.v231 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR"};
            }
            if (HL7Version.v24 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR"};
            }
            // v25 and v251 add "Hxx" and "SFT" to the 13 shared names, giving 15.
            if (HL7Version.v25 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT"};
            }
            if (HL7Version.v251 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT"};
            }
            // v26 and later add "UAC" on top of the v25 list, giving 16 names.
            if (HL7Version.v26 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT","UAC"};
            }
            if (HL7Version.v27 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT","UAC"};
            }
            if (HL7Version.v28 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT","UAC"};
            }
            if (HL7Version.v281 == version) {
                return new string[]{"MSH","PID","PV1","PV2","PRB","NTE","VAR","ROL","PTH","OBX","GOL","ORC","OBR","Hxx","SFT","UAC"};
            }
            // A version with no branch gets an empty array rather than null. Each call builds a
            // new array, so callers may change the result without affecting later calls.
            return new string[0]{};
        }

        /// <summary>
        /// A fixed name that does not depend on version or on instance state.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
          get { return "PPR_PC1"; }
        }
        
        /// <summary>
        /// Runs once, before the first use of the type, so SEGMENT_VERSION_REQUIRED_MAP is never
        /// null when MAP_OF_SEGMENT_TO_REQUIRED is read.
        /// </summary>
        static PPR_PC1() {
            // The empty dictionary is handed, together with this type, to SetupStaticPropertyMap;
            // whatever that call puts into it is what every instance later sees.
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPR_PC1));
        }
        
        /// <summary>
        /// Output order is fixed and does not depend on options.Version. It is MSH, SFT, UAC, PID,
        /// the groups and then Z segments. Any property that is null or an empty array adds
        /// nothing. This means a message parsed under one version writes back only the parts that
        /// version filled. For example, with MSH, PID and two PROBLEM entries set, four entries are
        /// joined.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Holds one string per segment or group output, in write order, and is joined only at
            // the end.
            var sb = new List<string>();
            
            // MSH always comes first when set, followed by SFT and UAC. This matches the v26 read
            // order of SFT, UAC, PID.
            if (MSH != null) {
                sb.Add(MSH.GetER7(options));
            }
            // Each SFT entry adds one element, in array order.
            if (SFT != null && SFT.Length > 0){
                for (int i = 0; i < SFT.Length; i++) {
                    sb.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null) {
                sb.Add(UAC.GetER7(options));
            }
            if (PID != null) {
                sb.Add(PID.GetER7(options));
            }
            // Groups are written in the order PATIENT_VISIT, PROBLEM, PATHWAY,
            // PROBLEM_OBSERVATION, GOAL, GOAL_OBSERVATION, ORDER, then PATHWAY_OBSERVATION. This
            // follows each version's read order, because any group a version does not read stays
            // unset and adds nothing.
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0){
                for (int i = 0; i < PATIENT_VISIT.Length; i++) {
                    sb.Add(PATIENT_VISIT[i].GetER7(options));
                }
            }
            if (PROBLEM != null && PROBLEM.Length > 0){
                for (int i = 0; i < PROBLEM.Length; i++) {
                    sb.Add(PROBLEM[i].GetER7(options));
                }
            }
            if (PATHWAY != null && PATHWAY.Length > 0){
                for (int i = 0; i < PATHWAY.Length; i++) {
                    sb.Add(PATHWAY[i].GetER7(options));
                }
            }
            if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0){
                for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++) {
                    sb.Add(PROBLEM_OBSERVATION[i].GetER7(options));
                }
            }
            if (GOAL != null && GOAL.Length > 0){
                for (int i = 0; i < GOAL.Length; i++) {
                    sb.Add(GOAL[i].GetER7(options));
                }
            }
            if (GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length > 0){
                for (int i = 0; i < GOAL_OBSERVATION.Length; i++) {
                    sb.Add(GOAL_OBSERVATION[i].GetER7(options));
                }
            }
            if (ORDER != null && ORDER.Length > 0){
                for (int i = 0; i < ORDER.Length; i++) {
                    sb.Add(ORDER[i].GetER7(options));
                }
            }
            // PATHWAY_OBSERVATION is written last among the groups, matching its place after ORDER
            // in the v231 parse branch.
            if (PATHWAY_OBSERVATION != null && PATHWAY_OBSERVATION.Length > 0){
                for (int i = 0; i < PATHWAY_OBSERVATION.Length; i++) {
                    sb.Add(PATHWAY_OBSERVATION[i].GetER7(options));
                }
            }

            // Z segments go after every named part, mirroring ConsumeTextSegments, which handles
            // them only after the named parts have been popped.
            sb.AddRange(GetZSegmentsER7(options));
            // Joining with "\r" puts a separator only between entries. For example, MSH, PID and
            // two PROBLEM entries give three carriage returns and none at the end. An object with
            // nothing set and no Z segments yields an empty string.
            return string.Join("\r", sb.ToArray());
        }
    }
}
