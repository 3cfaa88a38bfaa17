/*
 * Five master-file query groups read from and written to HL7 ER7 text, each as typed segment
 * properties whose version-specific position, repetition and required flags sit in HL7Field
 * attributes. During parsing the enclosing parser calls CanConsume to test whether a text line can
 * open the group, then ConsumeTextSegmentsForGroup to take the group's segments off a shared stack
 * in declaration order. GetER7 walks the same properties in the same order and joins their
 * non-empty text with carriage returns. Each class keeps a static dictionary, filled once in its
 * static constructor by SetupStaticPropertyMap, and exposes it to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. MF_QUERY_MFR_M05 and MF_QUERY_MFR_M06 also nest a repeating child
 * group, which they probe and read by delegating to the child type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;
namespace FenveLix {
    #region MF_QUERY_MFR_M01
    /// <summary>
    /// DataContract with DataMember on each segment property lets data-contract serialization carry
    /// the segment properties, while the static map field has no DataMember and stays out of it.
    /// </summary>
    [DataContract]
    public class MF_QUERY_MFR_M01 : AbstractGroup {
        /// <summary>
        /// Declared per class and static, so every instance of this class shares one map, and the
        /// map of one group type never mixes with another's.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Position changes by version: 15 in v231 and v24, 10 in v25 and v251, 11 in v26. It is
        /// marked required under all five listed versions, and its classification label uses the
        /// v231 number.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "MFE")]
        [TorveNor.Design.Properties.PropertyClassification("15 MFE", 15)]
        public MFE MFE { get; set; }

        /// <summary>
        /// Zxx has attributes only for v231 and v24, where it is optional, at position 17 and then
        /// 16.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "Zxx")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "Zxx")]
        [TorveNor.Design.Properties.PropertyClassification("17 Zxx", 17)]
        public Zxx Zxx { get; set; }
        /// <summary>
        /// Hxx carries attributes only for v25, v251 and v26, and is flagged required only under
        /// v251.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "Hxx")]
        [TorveNor.Design.Properties.PropertyClassification("11 Hxx", 11)]
        public Hxx Hxx { get; set; }

        /// <summary>
        /// All three calls take from the same stack one after another, so the group expects its
        /// text in the order MFE, Zxx, Hxx. Reordering the calls changes which property each
        /// segment is taken for.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // The name argument matches the last argument of the property's HL7Field attributes
            // and the prefix tested in CanConsume; keep all three spellings aligned when renaming
            // a segment.
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            Zxx = PopSegmentParseAndCheckRequired<Zxx>(availableData, options, "Zxx");
            Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
        }

        /// <summary>
        /// Segments are tested in declaration order. At each one, if IsRequired says it is required
        /// for options.Version, or the line starts with its name, the method returns whether the
        /// line matched, so the first required segment decides the outcome. Example: if
        /// IsRequired("MFE", version) is true, a line "Hxx|1" returns false at the first test. If
        /// it is false and neither MFE nor Zxx is required, "Hxx|1" passes both tests and returns
        /// true at the third.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Prefix test on the raw line, ignoring case, so "mfe|1" counts as an MFE line.
            bool mfeMatches = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mfeMatches) {
                return mfeMatches;
            }

            bool zxxMatches = availableData.StartsWith("Zxx", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("Zxx", options.Version) || zxxMatches) {
                return zxxMatches;
            }

            bool hxxMatches = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("Hxx", options.Version) || hxxMatches) {
                return hxxMatches;
            }

            // Reached only when no segment was required and none matched, for example an empty
            // line with all three optional.
            return false;
        }

        /// <summary>
        /// Returns the static map built in the static constructor, so the base class sees one
        /// shared map per group type instead of one per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Runs once, before the type is first used. The map is created first because
        /// SetupStaticPropertyMap receives it as an argument together with this class's Type rather
        /// than returning one.
        /// </summary>
        static MF_QUERY_MFR_M01() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY_MFR_M01));

        }

        /// <summary>
        /// All five groups in this file return "MF_QUERY", so this name alone does not tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MF_QUERY";
            }
        }

        /// <summary>
        /// Builds the group's ER7 text in declaration order, leaving out null segments and those
        /// that render empty. Example: MFE renders "MFE|A", Zxx is null and Hxx renders "", so the
        /// result is "MFE|A" with no trailing separator. With every property null, the result is an
        /// empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

            List<string> resultSegments = new List<string>();
            if (MFE != null) {
                string mfeResult = MFE.GetER7(options);
                // Without this check an empty segment would still add a list entry, and the join
                // would put two carriage returns next to each other.
                if (!string.IsNullOrEmpty(mfeResult)) {
                    resultSegments.Add(mfeResult);
                }
            }

            if (Zxx != null) {
                string zxxResult = Zxx.GetER7(options);
                if (!string.IsNullOrEmpty(zxxResult)) {
                    resultSegments.Add(zxxResult);
                }
            }

            if (Hxx != null) {
                string hxxResult = Hxx.GetER7(options);
                if (!string.IsNullOrEmpty(hxxResult)) {
                    resultSegments.Add(hxxResult);
                }
            }

            // Carriage return separates ER7 segments. string.Join puts it only between items,
            // never after the last one.
            return string.Join("\r", resultSegments.ToArray());

        }
    }
    #endregion


    #region MF_QUERY_MFR_M04
    /// <summary>
    /// Same parse and render pattern as MF_QUERY_MFR_M01, here with single MFE and CDM segments
    /// followed by repeating LCH and PRC segments.
    /// </summary>
    [DataContract]
    public class MF_QUERY_MFR_M04 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Unlike the M01 group, MFE here has attributes only for v25, v251 and v26, at position
        /// 10, 10 and 11.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "MFE")]
        [TorveNor.Design.Properties.PropertyClassification("10 MFE", 10)]
        public MFE MFE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "CDM")]
        [TorveNor.Design.Properties.PropertyClassification("11 CDM", 11)]
        public CDM CDM { get; set; }
        /// <summary>
        /// LCH has an attribute only for v25, where it repeats and is optional.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "LCH")]
        [TorveNor.Design.Properties.PropertyClassification("12 LCH", 12)]
        public LCH[] LCH { get; set; }
        /// <summary>
        /// PRC sits at position 13 in v25 and v26 but 12 in v251, because v251 lists no LCH before
        /// it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PRC")]
        [TorveNor.Design.Properties.PropertyClassification("13 PRC", 13)]
        public PRC[] PRC { get; set; }

        /// <summary>
        /// Single segments are read before the repeating ones; the array helper results fill LCH
        /// and then PRC in that order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CDM = PopSegmentParseAndCheckRequired<CDM>(availableData, options, "CDM");
            this.LCH = PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
            this.PRC = PopSegmentParseAndCheckRequiredArray<PRC>(availableData, options, "PRC");
        }

        /// <summary>
        /// The four-step version of the required-or-matches cascade. Example: if IsRequired is
        /// false for MFE, CDM and LCH, a line "PRC|1" passes the first three tests and returns true
        /// at the fourth.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool mfeMatches = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mfeMatches) {
                return mfeMatches;
            }

            bool cdmMatches = availableData.StartsWith("CDM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CDM", options.Version) || cdmMatches) {
                return cdmMatches;
            }

            bool lchMatches = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LCH", options.Version) || lchMatches) {
                return lchMatches;
            }

            bool prcMatches = availableData.StartsWith("PRC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRC", options.Version) || prcMatches) {
                return prcMatches;
            }

            // Reached only when none of the four segments is required and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Fills this class's own map; the map of MF_QUERY_MFR_M01 is a separate static field and
        /// is not touched.
        /// </summary>
        static MF_QUERY_MFR_M04() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY_MFR_M04));

        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MF_QUERY";
            }
        }

        /// <summary>
        /// Renders single segments first, then every element of each array, in declaration order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

            List<string> resultSegments = new List<string>();
            if (MFE != null) {
                string mfeResult = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(mfeResult)) {
                    resultSegments.Add(mfeResult);
                }
            }

            if (this.CDM != null) {
                string cdmResult = this.CDM.GetER7(options);
                if (!string.IsNullOrEmpty(cdmResult)) {
                    resultSegments.Add(cdmResult);
                }
            }

            // A null array and an empty array both add nothing. Elements are rendered by index, so
            // repeats keep their array order in the output.
            if (this.LCH != null && this.LCH.Length > 0) {
                for (int i = 0; i < this.LCH.Length; i++) {
                    string lchIResult = this.LCH[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lchIResult)) {
                        resultSegments.Add(lchIResult);
                    }
                }
            }

            // PRC repeats come after all LCH repeats, matching the order in which
            // ConsumeTextSegmentsForGroup reads them.
            if (this.PRC != null && this.PRC.Length > 0) {
                for (int i = 0; i < this.PRC.Length; i++) {
                    string prcIResult = this.PRC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(prcIResult)) {
                        resultSegments.Add(prcIResult);
                    }
                }
            }

            // Example: MFE "MFE|A", CDM "CDM|B" and two PRC entries "PRC|1" and "PRC|2" give
            // "MFE|A\rCDM|B\rPRC|1\rPRC|2".
            return string.Join("\r", resultSegments.ToArray());

        }
    }
    #endregion


    #region MF_QUERY_MFR_M05
    /// <summary>
    /// Extends the pattern with six segment properties, four of them repeating, and a trailing
    /// array of nested MF_LOC_DEPT_MFR_M05 groups.
    /// </summary>
    [DataContract]
    public class MF_QUERY_MFR_M05 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "MFE")]
        [TorveNor.Design.Properties.PropertyClassification("10 MFE", 10)]
        public MFE MFE { get; set; }

        /// <summary>
        /// LOC is marked required for all three listed versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "LOC")]
        [TorveNor.Design.Properties.PropertyClassification("11 LOC", 11)]
        public LOC LOC { get; set; }
        /// <summary>
        /// The v26 position numbers shift up by one from LCH onward.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "LCH")]
        [TorveNor.Design.Properties.PropertyClassification("12 LCH", 12)]
        public LCH[] LCH { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "LRL")]
        [TorveNor.Design.Properties.PropertyClassification("13 LRL", 13)]
        public LRL[] LRL { get; set; }
        /// <summary>
        /// LDP is flagged required in v25, v251 and v26, so when IsRequired reports it for the
        /// version, CanConsume stops at the LDP test.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "LDP")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.True, "LDP")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "LDP")]
        [TorveNor.Design.Properties.PropertyClassification("14 LDP", 14)]
        public LDP[] LDP { get; set; }
        /// <summary>
        /// LCC has position 16 in v25 and v251 and 18 in v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "LCC")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "LCC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "LCC")]
        [TorveNor.Design.Properties.PropertyClassification("16 LCC", 16)]
        public LCC[] LCC { get; set; }
        /// <summary>
        /// The nested group has an attribute only for v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFR_M05")]
        [TorveNor.Design.Properties.PropertyClassification("15 MF_LOC_DEPT", 15)]
        public MF_LOC_DEPT_MFR_M05[] MF_LOC_DEPT { get; set; }

        /// <summary>
        /// Six segment reads run in declaration order on the shared stack before the nested groups
        /// are read.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.LOC = PopSegmentParseAndCheckRequired<LOC>(availableData, options, "LOC");
            this.LCH = PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
            this.LRL = PopSegmentParseAndCheckRequiredArray<LRL>(availableData, options, "LRL");
            this.LDP = PopSegmentParseAndCheckRequiredArray<LDP>(availableData, options, "LDP");
            this.LCC = PopSegmentParseAndCheckRequiredArray<LCC>(availableData, options, "LCC");
            // The nested entries are MF_LOC_DEPT_MFR_M05 objects rather than single segments, so
            // ProcessGroupArray reads them instead of the segment helper, last after LCC.
            MF_LOC_DEPT = ProcessGroupArray<MF_LOC_DEPT_MFR_M05>(availableData, options, "MF_LOC_DEPT");
        }

        /// <summary>
        /// The cascade covers the six segments and then, if none of them decided the result, the
        /// nested group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool mfeMatches = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mfeMatches) {
                return mfeMatches;
            }

            bool locMatches = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LOC", options.Version) || locMatches) {
                return locMatches;
            }

            bool lchMatches = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LCH", options.Version) || lchMatches) {
                return lchMatches;
            }

            bool lrlMatches = availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LRL", options.Version) || lrlMatches) {
                return lrlMatches;
            }

            // Because LDP is flagged required in all three listed versions, a line that reaches
            // this test when IsRequired reports LDP returns true only if it starts with "LDP".
            bool ldpMatches = availableData.StartsWith("LDP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LDP", options.Version) || ldpMatches) {
                return ldpMatches;
            }

            bool lccMatches = availableData.StartsWith("LCC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LCC", options.Version) || lccMatches) {
                return lccMatches;
            }

            // A fresh child instance is created on each call only to run its own CanConsume; it is
            // not kept or assigned to MF_LOC_DEPT.
            MF_LOC_DEPT_MFR_M05 mfLocDept = new MF_LOC_DEPT_MFR_M05();
            bool mfLocDeptMatches = mfLocDept.CanConsume(availableData, options);
            // The group-level test uses the key "MF_LOC_DEPT" and the child's answer, so a line
            // that can open a nested group also counts as a start for this group.
            if (IsRequired("MF_LOC_DEPT", options.Version) || mfLocDeptMatches) {
                return mfLocDeptMatches;
            }

            // Reached when no segment and no nested group is required and the line matches none of
            // them.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        static MF_QUERY_MFR_M05() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY_MFR_M05));

        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MF_QUERY";
            }
        }

        /// <summary>
        /// Renders segments and nested groups in the same order ConsumeTextSegmentsForGroup reads
        /// them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

            List<string> resultSegments = new List<string>();
            if (MFE != null) {
                string mfeResult = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(mfeResult)) {
                    resultSegments.Add(mfeResult);
                }
            }

            if (this.LOC != null) {
                string locResult = this.LOC.GetER7(options);
                if (!string.IsNullOrEmpty(locResult)) {
                    resultSegments.Add(locResult);
                }
            }

            if (this.LCH != null && this.LCH.Length > 0) {
                for (int i = 0; i < this.LCH.Length; i++) {
                    string lchIResult = this.LCH[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lchIResult)) {
                        resultSegments.Add(lchIResult);
                    }
                }
            }

            if (this.LRL != null && this.LRL.Length > 0) {
                for (int i = 0; i < this.LRL.Length; i++) {
                    string lrlIResult = this.LRL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lrlIResult)) {
                        resultSegments.Add(lrlIResult);
                    }
                }
            }

            if (this.LDP != null && this.LDP.Length > 0) {
                for (int i = 0; i < this.LDP.Length; i++) {
                    string ldpIResult = this.LDP[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ldpIResult)) {
                        resultSegments.Add(ldpIResult);
                    }
                }
            }

            if (this.LCC != null && this.LCC.Length > 0) {
                for (int i = 0; i < this.LCC.Length; i++) {
                    string lccIResult = this.LCC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lccIResult)) {
                        resultSegments.Add(lccIResult);
                    }
                }
            }

            // Each nested group's ER7 text goes into the list as a single entry, so whatever
            // separators it contains stay inside that entry, and the outer join adds one carriage
            // return before and after it.
            if (MF_LOC_DEPT != null && MF_LOC_DEPT.Length > 0) {
                for (int i = 0; i < MF_LOC_DEPT.Length; i++) {
                    string mfLocDeptIResult = MF_LOC_DEPT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(mfLocDeptIResult)) {
                        resultSegments.Add(mfLocDeptIResult);
                    }
                }
            }

            // Nested groups that render empty are skipped like segments, so the output has no
            // blank segment lines.
            return string.Join("\r", resultSegments.ToArray());

        }
    }
    #endregion


    #region MF_QUERY_MFR_M06
    /// <summary>
    /// Same layout as MF_QUERY_MFR_M05 but built from MFE, CM0, repeating CM1 and CM2 segments, and
    /// a trailing array of nested MF_PHASE_SCHED_DETAIL_MFR_M06 groups.
    /// </summary>
    [DataContract]
    public class MF_QUERY_MFR_M06 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE is at position 10 in all three versions here, unlike the M04 and M05 groups, which
        /// use 11 for v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [TorveNor.Design.Properties.PropertyClassification("10 MFE", 10)]
        public MFE MFE { get; set; }

        /// <summary>
        /// CM0 sits at position 11 and is required in every listed version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [TorveNor.Design.Properties.PropertyClassification("11 CM0", 11)]
        public CM0 CM0 { get; set; }
        /// <summary>
        /// CM1 is optional in v25 and v251 but flagged required in v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CM1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CM1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "CM1")]
        [TorveNor.Design.Properties.PropertyClassification("12 CM1", 12)]
        public CM1[] CM1 { get; set; }
        /// <summary>
        /// CM2 is optional and repeating in all three versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CM2")]
        [TorveNor.Design.Properties.PropertyClassification("13 CM2", 13)]
        public CM2[] CM2 { get; set; }
        /// <summary>
        /// The nested group has an attribute only for v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFR_M06")]
        [TorveNor.Design.Properties.PropertyClassification("12 MF_PHASE_SCHED_DETAIL", 12)]
        public MF_PHASE_SCHED_DETAIL_MFR_M06[] MF_PHASE_SCHED_DETAIL { get; set; }

        /// <summary>
        /// Segments come first and the nested groups last, so nested detail groups are read only
        /// after all CM2 repeats.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            this.CM1 = PopSegmentParseAndCheckRequiredArray<CM1>(availableData, options, "CM1");
            this.CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
            // ProcessGroupArray reads the nested groups from the same stack after CM2.
            MF_PHASE_SCHED_DETAIL = ProcessGroupArray<MF_PHASE_SCHED_DETAIL_MFR_M06>(availableData, options, "MF_PHASE_SCHED_DETAIL");
        }

        /// <summary>
        /// Example: if IsRequired is false for MFE, CM0, CM1 and CM2, a line "CM2|1" returns true
        /// at the fourth test without ever reaching the nested probe.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool mfeMatches = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mfeMatches) {
                return mfeMatches;
            }

            bool cm0Matches = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version) || cm0Matches) {
                return cm0Matches;
            }

            bool cm1Matches = availableData.StartsWith("CM1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM1", options.Version) || cm1Matches) {
                return cm1Matches;
            }

            bool cm2Matches = availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM2", options.Version) || cm2Matches) {
                return cm2Matches;
            }

            // A throwaway child is built per call so its own CanConsume can judge the line;
            // nothing from it is stored.
            MF_PHASE_SCHED_DETAIL_MFR_M06 mfPhaseSchedDetail = new MF_PHASE_SCHED_DETAIL_MFR_M06();
            bool mfPhaseSchedDetailMatches = mfPhaseSchedDetail.CanConsume(availableData, options);
            // The child's answer decides the outcome when the group is required here or when the
            // child accepts the line.
            if (IsRequired("MF_PHASE_SCHED_DETAIL", options.Version) || mfPhaseSchedDetailMatches) {
                return mfPhaseSchedDetailMatches;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Runs once for this type and fills a map separate from the other four groups' maps.
        /// </summary>
        static MF_QUERY_MFR_M06() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY_MFR_M06));

        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MF_QUERY";
            }
        }

        public override string GetER7(HL7ParserOptions options) {

            List<string> resultSegments = new List<string>();
            if (MFE != null) {
                string mfeResult = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(mfeResult)) {
                    resultSegments.Add(mfeResult);
                }
            }

            if (this.CM0 != null) {
                string cm0Result = this.CM0.GetER7(options);
                if (!string.IsNullOrEmpty(cm0Result)) {
                    resultSegments.Add(cm0Result);
                }
            }

            if (this.CM1 != null && this.CM1.Length > 0) {
                for (int i = 0; i < this.CM1.Length; i++) {
                    string cm1IResult = this.CM1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cm1IResult)) {
                        resultSegments.Add(cm1IResult);
                    }
                }
            }

            if (this.CM2 != null && this.CM2.Length > 0) {
                for (int i = 0; i < this.CM2.Length; i++) {
                    string cm2IResult = this.CM2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cm2IResult)) {
                        resultSegments.Add(cm2IResult);
                    }
                }
            }

            // Nested detail groups are written after every segment, each as one list entry with
            // any separators it contains kept inside.
            if (MF_PHASE_SCHED_DETAIL != null && MF_PHASE_SCHED_DETAIL.Length > 0) {
                for (int i = 0; i < MF_PHASE_SCHED_DETAIL.Length; i++) {
                    string mfPhaseSchedDetailIResult = MF_PHASE_SCHED_DETAIL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(mfPhaseSchedDetailIResult)) {
                        resultSegments.Add(mfPhaseSchedDetailIResult);
                    }
                }
            }

            // With all properties null or rendering empty, the result is an empty string.
            return string.Join("\r", resultSegments.ToArray());

        }
    }
    #endregion


    #region MF_QUERY_MFR_M07
    /// <summary>
    /// Smallest group in the file: single MFE and CM0 segments and repeating CM2, with no nested
    /// group.
    /// </summary>
    [DataContract]
    public class MF_QUERY_MFR_M07 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "MFE")]
        [TorveNor.Design.Properties.PropertyClassification("10 MFE", 10)]
        public MFE MFE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "CM0")]
        [TorveNor.Design.Properties.PropertyClassification("11 CM0", 11)]
        public CM0 CM0 { get; set; }
        /// <summary>
        /// Unlike MF_QUERY_MFR_M06, CM2 follows CM0 directly here at position 12 in every listed
        /// version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "CM2")]
        [TorveNor.Design.Properties.PropertyClassification("12 CM2", 12)]
        public CM2[] CM2 { get; set; }

        /// <summary>
        /// Reads MFE, then CM0, then the CM2 repeats from the shared stack; there is no nested
        /// group to read afterward.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            this.CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// Example: if IsRequired("MFE", version) is true, a line "CM0|1" returns false at the
        /// first test. If neither MFE nor CM0 is required, "CM2|1" returns true at the third.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool mfeMatches = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mfeMatches) {
                return mfeMatches;
            }

            bool cm0Matches = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version) || cm0Matches) {
                return cm0Matches;
            }

            bool cm2Matches = availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM2", options.Version) || cm2Matches) {
                return cm2Matches;
            }

            // Reached only when none of the three segments is required and none matches.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Builds this class's map once and hands it to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static MF_QUERY_MFR_M07() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY_MFR_M07));

        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MF_QUERY";
            }
        }

        /// <summary>
        /// Writes MFE, CM0 and then each CM2 in array order, leaving out null segments and those
        /// that render empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

            List<string> resultSegments = new List<string>();
            if (MFE != null) {
                string mfeResult = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(mfeResult)) {
                    resultSegments.Add(mfeResult);
                }
            }

            if (this.CM0 != null) {
                string cm0Result = this.CM0.GetER7(options);
                if (!string.IsNullOrEmpty(cm0Result)) {
                    resultSegments.Add(cm0Result);
                }
            }

            // A null or empty CM2 array contributes nothing to the output.
            if (this.CM2 != null && this.CM2.Length > 0) {
                for (int i = 0; i < this.CM2.Length; i++) {
                    string cm2IResult = this.CM2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cm2IResult)) {
                        resultSegments.Add(cm2IResult);
                    }
                }
            }

            // Example: MFE "MFE|A", CM0 null and one CM2 "CM2|1" give "MFE|A\rCM2|1".
            return string.Join("\r", resultSegments.ToArray());

        }
    }
    #endregion

}
