/*
 * Defines eight group classes, each holding one ROL segment followed by zero or more VAR segments,
 * and reading and writing that pair as HL7 ER7 text. The classes differ only in name and in which
 * HL7 versions their field attributes list: three cover 2.3 through 2.8.1, and five name only 2.3.
 * Parsing has two steps. A caller asks CanConsume whether a text line can start the group, and
 * then ConsumeTextSegmentsForGroup takes the ROL line and then the VAR lines from a stack of lines
 * shared with the caller. GetER7 goes the other way: it asks each held segment for its text and
 * joins the non-empty pieces with carriage returns. Each class keeps its own static segment map,
 * which its static constructor fills once from the class type and which MAP_OF_SEGMENT_TO_REQUIRED
 * hands to the base class.
 */
namespace FenveLix {
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;

    #region GOAL_ROLE_PGL_PC8

    /// <summary>
    /// A group with a required ROL segment and an optional, repeating run of VAR segments; its
    /// attributes name only HL7 version 2.3. DataContract lets DataContractSerializer write the two
    /// DataMember properties, while the static map below carries no DataMember and is not
    /// serialized.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PGL_PC8 : AbstractGroup {
        /// <summary>
        /// Every instance of this class shares this one map, but the other groups in this file do
        /// not, since each class declares its own static field. It starts empty, and only the
        /// static constructor fills it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// The single ROL segment, tagged non-repeating and required for v2.3, with 23 as its
        /// number in both attributes. It stays null until a ROL is parsed or assigned.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// The VAR segments, tagged repeating and not required for v2.3, with 18 as their number.
        /// The array may be null or empty; GetER7 treats both alike and writes no VAR lines.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Fills the group from a stack of raw lines shared with the caller, so anything popped
        /// here is gone for whatever parses next. The ROL call comes before the VAR call, and that
        /// order is the order in which this group takes lines off the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // The helper gets the options and the tag ROL, and whatever it returns replaces any
            // earlier ROL value.
            this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            // The array form of the helper is used here because VAR repeats. It runs only after
            // ROL has been taken.
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Decides from one text line whether this group can start there. ROL is tested first: if
        /// ROL is required for the options' version, or the line begins with ROL, the ROL prefix
        /// alone decides the answer and VAR is never checked. A VAR line counts only when ROL is
        /// optional and the line does not begin with ROL. An empty line matches neither prefix and
        /// always gives false, and a null line throws on StartsWith.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // The ordinal, case-insensitive prefix test accepts "rol|..." as well as "ROL|...".
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // The non-short-circuit | calls IsRequired even when the prefix already matched.
            // Worked cases: with ROL required, "VAR|..." gives false and "ROL|..." gives true;
            // with ROL optional, "ROL|..." gives true.
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            // Reached only when ROL is optional for this version and the line does not start with
            // ROL.
            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // The same rule applied to VAR: a VAR line gives true, a required VAR with any other
            // line gives false, and an optional VAR with any other line falls through.
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            // Neither tag is required and the line starts with neither, for example "OBX|...", so
            // the group cannot begin here.
            return false;
        }

        /// <summary>
        /// Gives the base class this class's own static map, so lookups from the base class see the
        /// entries built for GOAL_ROLE_PGL_PC8 and not those of a sibling group.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Builds the shared map once, before the class is first used, by passing the empty
        /// dictionary and this class's type to SetupStaticPropertyMap.
        /// </summary>
        static GOAL_ROLE_PGL_PC8() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PGL_PC8));
        }
        /// <summary>
        /// All eight groups in this file return GOAL_ROLE, so this name does not tell them apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Writes the group back to ER7: the ROL segment first, then each VAR in array order, each
        /// rendered by its own GetER7 with the same options. Pieces that come back null or empty
        /// are dropped, so no blank segment appears. Example: if ROL gives "ROL|1" and two VARs
        /// give "VAR|a" and "", the result is "ROL|1\rVAR|a". With no ROL and no VAR, the result is
        /// the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            // A null ROL is skipped and not written, even though its attribute marks it as
            // required.
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            // A null array and a zero-length array both skip the loop and add nothing.
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            // Carriage return separates segments in ER7. A single piece gets no separator, and an
            // empty list joins to an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPG_PCG

    /// <summary>
    /// Same shape and steps as the group above, but its attributes cover versions 2.3 through
    /// 2.8.1. PropertyClassificationAttribute is the same attribute as PropertyClassification,
    /// written with its full class name.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPG_PCG : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// ROL keeps the same repeat and required flags in every listed version, and only its
        /// number changes: 23 for 2.3 to 2.4, 13 for 2.5 and 2.5.1, and 14 from 2.6 on.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// VAR is repeating and optional in every listed version. Its number is 18 for 2.3 to 2.4,
        /// 11 for 2.5 and 2.5.1, and 12 from 2.6 on.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Takes the ROL line and then the VAR lines from the shared stack, leaving later groups
        /// only what it did not pop.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// options.Version goes into each IsRequired call, so the result depends on the version
        /// being parsed as well as on the line. Example: for "VAR|x" the result is true only if ROL
        /// is reported optional for that version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        /// <summary>
        /// Returns the map that the static constructor below fills for GOAL_ROLE_PPG_PCG.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Runs once, before first use of this class; until then the map is empty.
        /// </summary>
        static GOAL_ROLE_PPG_PCG() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPG_PCG));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// This method fixes the output order as ROL then VAR, whatever order the properties were
        /// filled in.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                // Each VAR entry is rendered with the same options, and an entry that renders
                // empty leaves no gap.
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPG_PCH

    /// <summary>
    /// A v2.3-only group whose parse and write steps match GOAL_ROLE_PGL_PC8; only its name and its
    /// separate static map differ.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPG_PCH : AbstractGroup {
        /// <summary>
        /// Separate from every other group's map, so filling it for this class fills no other
        /// class's map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Makes exactly one ROL call and one VAR-array call, so this group reads no other segment
        /// type.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Example with ROL optional for the version: "VAR|..." gives true and "PID|..." gives
        /// false. With ROL required, both give false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Fills the map from GOAL_ROLE_PPG_PCH before any lookup through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static GOAL_ROLE_PPG_PCH() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPG_PCH));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Example: a ROL rendering "ROL|x" with a null VAR array gives just "ROL|x", with no
        /// trailing carriage return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPG_PCJ

    /// <summary>
    /// Another v2.3-only ROL-plus-VAR group with the same reading and writing rules as the classes
    /// above.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPG_PCJ : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// The popped lines belong to this group afterwards, and the stack keeps only what follows
        /// them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// An upper- or lower-case "var|..." line counts here when ROL is optional, because both
        /// prefix tests ignore case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        /// <summary>
        /// Exposes the map owned by GOAL_ROLE_PPG_PCJ, not one shared across groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// The type passed here decides whose entries the map receives.
        /// </summary>
        static GOAL_ROLE_PPG_PCJ() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPG_PCJ));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Joins the rendered ROL and VAR segments, skipping empty pieces. Example: three VARs
        /// rendering "VAR|1", "VAR|2" and "VAR|3" with no ROL give "VAR|1\rVAR|2\rVAR|3".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                // Walks the array from index 0 upward, so the output keeps array order.
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPP_PCB

    /// <summary>
    /// A multi-version group whose ROL and VAR attributes list 2.3 through 2.8.1, with the same
    /// numbers as GOAL_ROLE_PPG_PCG.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPP_PCB : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Required and non-repeating in all nine listed versions; only the number attached to each
        /// version changes.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// Optional and repeating in all nine listed versions.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// ROL is read before VAR, matching the order in which GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// The answer can change with options.Version, because both required checks receive it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Fills the map for GOAL_ROLE_PPP_PCB once, before the class is first used.
        /// </summary>
        static GOAL_ROLE_PPP_PCB() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPP_PCB));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Serializes ROL, then every VAR, dropping null or empty renderings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            // Uses the same carriage-return separator as the other groups, so their outputs can be
            // joined the same way.
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPP_PCC

    /// <summary>
    /// A v2.3-only group; its parsing, consume test and output follow the same rules as
    /// GOAL_ROLE_PGL_PC8.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPP_PCC : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// The stack is changed in place, so calling this twice would take a second set of lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Returns true for a leading ROL line in every case, and for a leading VAR line only when
        /// ROL is optional.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// The map stays empty until this constructor has passed GOAL_ROLE_PPP_PCC to
        /// SetupStaticPropertyMap.
        /// </summary>
        static GOAL_ROLE_PPP_PCC() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPP_PCC));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Example: with ROL unset and VAR empty, no piece is added and the result is "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPP_PCD

    /// <summary>
    /// A v2.3-only ROL-plus-VAR group, parsed and written by the same steps as the other v2.3
    /// groups here.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPP_PCD : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// ROL is taken first, then the repeating VAR run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Example: "Rol|..." gives true whatever IsRequired reports, because the prefix test
        /// ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Runs once, before the class is first used; every later instance reuses the same filled
        /// map.
        /// </summary>
        static GOAL_ROLE_PPP_PCD() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPP_PCD));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Order of output: ROL, then VAR entries in array order, joined with carriage returns and
        /// skipping empty pieces.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion

    #region GOAL_ROLE_PPR_PC1

    /// <summary>
    /// The third multi-version group, with ROL and VAR attributes for 2.3 through 2.8.1 and the
    /// same numbering as the other two.
    /// </summary>
    [DataContract()]
    public class GOAL_ROLE_PPR_PC1 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Numbered 23, 13 or 14 depending on the version, and required and single in every one of
        /// them.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "23 ROL"}, 23)]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// Numbered 18, 11 or 12 depending on the version, and optional and repeating in every one
        /// of them.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                    "18 VAR"}, 18)]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Pops the ROL line and then the VAR lines from the stack shared with the caller.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Gives false for an empty line and for any line starting with neither tag; a ROL line
        /// always gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool RolCanConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version)|RolCanConsume) {
                return RolCanConsume;
            }

            bool VarCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version)|VarCanConsume) {
                return VarCanConsume;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Hands SetupStaticPropertyMap the empty map together with GOAL_ROLE_PPR_PC1.
        /// </summary>
        static GOAL_ROLE_PPR_PC1() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPR_PC1));
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "GOAL_ROLE";
            }
        }
        /// <summary>
        /// Example: a ROL rendering "ROL|r" and one VAR rendering "VAR|v" give "ROL|r\rVAR|v".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.ROL != null) {
                string segmentString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    segments.Add(segmentString);
                }
            }
            if ((this.VAR != null)
                        && (this.VAR.Length != 0)) {
                for (int i = 0; (i < this.VAR.Length); i = (i + 1)) {
                    string segmentString = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        segments.Add(segmentString);
                    }
                }
            }
            // An empty list of pieces joins to an empty string and not to null.
            return string.Join("\r", segments.ToArray());
        }
    }
    #endregion
}
