/*
 * Defines three HL7 group types for the CCM_I21, CCR_I16 and CCU_I20 structures. Each bundles one
 * ORC segment with medication order, encoding and administration detail subgroups, followed by CTI
 * segments. ConsumeTextSegmentsForGroup fills the members in a fixed order from a shared stack of
 * segment lines. CanConsume lets a caller test whether a given line can begin the group. GetER7
 * writes the members back in the same order as carriage-return separated text. Each class keeps
 * one static required-map, built once by its static constructor and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
    
    
    /// <summary>
    /// Group for the CCM_I21 structure; unlike the other two classes here, its encoding detail is a
    /// single subgroup rather than an array, so it is parsed with ProcessGroup and written without
    /// a loop.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Static, so one map serves every instance of this class; it is filled once in the static
        /// constructor, and changing it would affect all instances at once.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The HL7Field attributes place ORC at position 33 for 2.7 and 36 for 2.8 and 2.8.1,
        /// non-repeating and required in all three versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("33 ORC", 33)]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "ORC")]
        public FenveLix.ORC ORC { get; set; }
        
        /// <summary>
        /// Repeating and optional in all three versions; GetER7 accepts this array being null or
        /// empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("82 MEDICATION_ORDER_DETAIL", 82)]
        [HL7Field(HL7Version.v27, 82, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v28, 88, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v281, 88, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCM_I21")]
        public FenveLix.MEDICATION_ORDER_DETAIL_CCM_I21[] MEDICATION_ORDER_DETAIL { get; set; }
        
        /// <summary>
        /// A single optional subgroup in every version listed, which matches the non-array property
        /// type and the ProcessGroup call used to parse it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("88 MEDICATION_ENCODING_DETAIL", 88)]
        [HL7Field(HL7Version.v27, 88, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v28, 97, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v281, 97, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCM_I21")]
        public FenveLix.MEDICATION_ENCODING_DETAIL_CCM_I21 MEDICATION_ENCODING_DETAIL { get; set; }
        
        /// <summary>
        /// Repeating and optional; its position moves from 94 in 2.7 to 106 in 2.8 and 2.8.1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("94 MEDICATION_ADMINISTRATION_DETAIL", 94)]
        [HL7Field(HL7Version.v27, 94, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v28, 106, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCM_I21")]
        [HL7Field(HL7Version.v281, 106, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCM_I21")]
        public FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCM_I21[] MEDICATION_ADMINISTRATION_DETAIL { get; set; }
        
        /// <summary>
        /// CTI segments are the last members of the group, repeating and optional in every listed
        /// version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("74 CTI", 74)]
        [HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "CTI")]
        public FenveLix.CTI[] CTI { get; set; }
        
        /// <summary>
        /// Fills the members in their declared order from the stack of remaining segment lines. All
        /// the helpers share the same stack, so each call sees only what the earlier calls left,
        /// and reordering these calls would change which segments end up in which member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, WelriFen.HL7ParserOptions options) {
            // ORC is taken first because every other member follows it; its attributes mark it
            // required in all listed versions.
            this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
            // Order details are collected before the encoding detail, matching the order GetER7
            // writes them back in.
            MEDICATION_ORDER_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ORDER_DETAIL_CCM_I21>(availableData, options, "MEDICATION_ORDER_DETAIL");
            // Single subgroup, so ProcessGroup is used here where the sibling classes use
            // ProcessGroupArray.
            MEDICATION_ENCODING_DETAIL = this.ProcessGroup<FenveLix.MEDICATION_ENCODING_DETAIL_CCM_I21>(availableData, options, "MEDICATION_ENCODING_DETAIL");
            MEDICATION_ADMINISTRATION_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCM_I21>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");
            // CTI is consumed last; whatever lines are still on the stack afterwards are left for
            // the caller.
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
        }
        
        /// <summary>
        /// Walks the members in declared order, and the first member that is either required for
        /// options.Version or matches the line decides the result. A required member that does not
        /// match ends the check with false, while an optional member that does not match lets it
        /// move on. Example: if ORC is reported as required, a line starting "ORC|" returns true at
        /// once, and a line starting "CTI|" returns false without ever reaching the CTI test.
        /// </summary>
        internal override bool CanConsume(string availableData, WelriFen.HL7ParserOptions options) {
            // Matching is a case-insensitive prefix test on the segment name, so a line starting
            // "orc" also counts as ORC.
            bool isORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("ORC", options.Version) 
                        || isORC)) {
                return isORC;
            }
            // Subgroups decide for themselves through their own CanConsume, so a fresh instance is
            // created only to run that test and is then discarded.
            FenveLix.MEDICATION_ORDER_DETAIL_CCM_I21 mEDICATION_ORDER_DETAIL = new MEDICATION_ORDER_DETAIL_CCM_I21();
            bool isMEDICATION_ORDER_DETAIL = mEDICATION_ORDER_DETAIL.CanConsume(availableData, options);
            // Reached only when ORC is neither required nor present on the line.
            if ((IsRequired("MEDICATION_ORDER_DETAIL", options.Version) 
                        || isMEDICATION_ORDER_DETAIL)) {
                return isMEDICATION_ORDER_DETAIL;
            }
            // The encoding detail is probed only if neither ORC nor the order detail settled the
            // answer.
            FenveLix.MEDICATION_ENCODING_DETAIL_CCM_I21 mEDICATION_ENCODING_DETAIL = new MEDICATION_ENCODING_DETAIL_CCM_I21();
            bool isMEDICATION_ENCODING_DETAIL = mEDICATION_ENCODING_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) 
                        || isMEDICATION_ENCODING_DETAIL)) {
                return isMEDICATION_ENCODING_DETAIL;
            }
            FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCM_I21 mEDICATION_ADMINISTRATION_DETAIL = new MEDICATION_ADMINISTRATION_DETAIL_CCM_I21();
            bool isMEDICATION_ADMINISTRATION_DETAIL = mEDICATION_ADMINISTRATION_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) 
                        || isMEDICATION_ADMINISTRATION_DETAIL)) {
                return isMEDICATION_ADMINISTRATION_DETAIL;
            }
            // CTI is a plain segment, so it uses a prefix test like ORC instead of a probe
            // instance.
            bool isCTI = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("CTI", options.Version) 
                        || isCTI)) {
                return isCTI;
            }
            // Reached only when every member checked above is optional and none of them matches
            // the line.
            return false;
        }
        
        /// <summary>
        /// Returns the static map, so every instance of the class reads the same required data.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// All three classes report the same entity name, so this name alone does not tell the
        /// variants apart; only the type does.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MEDICATION_HISTORY";
            }
        }
        
        /// <summary>
        /// Runs once, before the class is first used, so the map is filled before any instance can
        /// read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static MEDICATION_HISTORY_CCM_I21() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_HISTORY_CCM_I21));
        }
        
        /// <summary>
        /// Writes the group back as ER7 text in the same member order that parsing uses. Null
        /// members, and members whose own output is null or empty, are skipped, so no blank lines
        /// appear. Lines are joined with a carriage return and no trailing separator. Example: an
        /// ORC plus two CTI entries gives "ORC...\rCTI...\rCTI...", and a group whose members are
        /// all null gives an empty string.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options) {
            System.Collections.Generic.List<string> er7Lines = new System.Collections.Generic.List<string>();
            if ((this.ORC != null)) {
                string er7Line = this.ORC.GetER7(options);
                if ((string.IsNullOrEmpty(er7Line) == false)) {
                    er7Lines.Add(er7Line);
                }
            }
            // Each subgroup's output may span several lines, as this method's own output can, and
            // is added as one entry in array order.
            if (((MEDICATION_ORDER_DETAIL != null) 
                        && (0 < this.MEDICATION_ORDER_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ORDER_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ORDER_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // A single subgroup here, so one null check replaces the loop used in the sibling
            // classes.
            if ((this.MEDICATION_ENCODING_DETAIL != null)) {
                string er7Line = this.MEDICATION_ENCODING_DETAIL.GetER7(options);
                if ((string.IsNullOrEmpty(er7Line) == false)) {
                    er7Lines.Add(er7Line);
                }
            }
            if (((MEDICATION_ADMINISTRATION_DETAIL != null) 
                        && (0 < this.MEDICATION_ADMINISTRATION_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ADMINISTRATION_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ADMINISTRATION_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // CTI lines come last, which keeps the written text in the same order
            // ConsumeTextSegmentsForGroup reads it.
            if (((this.CTI != null) 
                        && (0 < this.CTI.Length))) {
                for (int idx = 0; (idx < this.CTI.Length); idx = (idx + 1)) {
                    string er7Line = this.CTI[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // Joining an empty list yields an empty string, which lets a parent group's
            // IsNullOrEmpty check leave this group out altogether.
            return string.Join("\r", er7Lines.ToArray());
        }
    }
    
    /// <summary>
    /// Group for the CCR_I16 structure; it has the same members and order as the CCM_I21 group,
    /// except that the encoding detail is held as an array.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_HISTORY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// One map per class, shared by all of this class's instances and filled once by its static
        /// constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// ORC is at position 10 in all three listed versions, non-repeating and required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 ORC", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        public FenveLix.ORC ORC { get; set; }
        
        /// <summary>
        /// Held as an array, parsed with ProcessGroupArray, and written element by element in
        /// GetER7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("109 MEDICATION_ORDER_DETAIL", 109)]
        [HL7Field(HL7Version.v27, 109, HL7Repeat.False, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v28, 118, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v281, 118, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCR_I16")]
        public FenveLix.MEDICATION_ORDER_DETAIL_CCR_I16[] MEDICATION_ORDER_DETAIL { get; set; }
        
        /// <summary>
        /// Held as an array in this class, so parsing and GetER7 treat it like the other detail
        /// subgroups.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("115 MEDICATION_ENCODING_DETAIL", 115)]
        [HL7Field(HL7Version.v27, 115, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v28, 127, HL7Repeat.True, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v281, 127, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCR_I16")]
        public FenveLix.MEDICATION_ENCODING_DETAIL_CCR_I16[] MEDICATION_ENCODING_DETAIL { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("121 MEDICATION_ADMINISTRATION_DETAIL", 121)]
        [HL7Field(HL7Version.v27, 121, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v28, 136, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCR_I16")]
        public FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCR_I16[] MEDICATION_ADMINISTRATION_DETAIL { get; set; }
        
        /// <summary>
        /// CTI sits at position 29 for 2.7 and 32 for 2.8 and 2.8.1, and is repeating and optional
        /// in each.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("29 CTI", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        public FenveLix.CTI[] CTI { get; set; }
        
        /// <summary>
        /// Same order and shared-stack rule as the CCM_I21 group; only the element types differ,
        /// and all three detail subgroups are read as arrays.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, WelriFen.HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
            MEDICATION_ORDER_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ORDER_DETAIL_CCR_I16>(availableData, options, "MEDICATION_ORDER_DETAIL");
            // ProcessGroupArray here, because this class declares the encoding detail as an array.
            MEDICATION_ENCODING_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ENCODING_DETAIL_CCR_I16>(availableData, options, "MEDICATION_ENCODING_DETAIL");
            MEDICATION_ADMINISTRATION_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCR_I16>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");
            // CTI comes last, and lines not taken by any member stay on the stack for the caller.
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
        }
        
        /// <summary>
        /// Uses the same first-required-or-matching rule as the CCM_I21 group, but probes with this
        /// structure's own subgroup types.
        /// </summary>
        internal override bool CanConsume(string availableData, WelriFen.HL7ParserOptions options) {
            bool isORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("ORC", options.Version) 
                        || isORC)) {
                return isORC;
            }
            // A throwaway instance, used only so the subgroup's own CanConsume can test the line.
            FenveLix.MEDICATION_ORDER_DETAIL_CCR_I16 mEDICATION_ORDER_DETAIL = new MEDICATION_ORDER_DETAIL_CCR_I16();
            bool isMEDICATION_ORDER_DETAIL = mEDICATION_ORDER_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ORDER_DETAIL", options.Version) 
                        || isMEDICATION_ORDER_DETAIL)) {
                return isMEDICATION_ORDER_DETAIL;
            }
            // Probed only when ORC and the order detail are both optional and neither matched.
            FenveLix.MEDICATION_ENCODING_DETAIL_CCR_I16 mEDICATION_ENCODING_DETAIL = new MEDICATION_ENCODING_DETAIL_CCR_I16();
            bool isMEDICATION_ENCODING_DETAIL = mEDICATION_ENCODING_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) 
                        || isMEDICATION_ENCODING_DETAIL)) {
                return isMEDICATION_ENCODING_DETAIL;
            }
            FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCR_I16 mEDICATION_ADMINISTRATION_DETAIL = new MEDICATION_ADMINISTRATION_DETAIL_CCR_I16();
            bool isMEDICATION_ADMINISTRATION_DETAIL = mEDICATION_ADMINISTRATION_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) 
                        || isMEDICATION_ADMINISTRATION_DETAIL)) {
                return isMEDICATION_ADMINISTRATION_DETAIL;
            }
            // A plain case-insensitive prefix test, because CTI is a segment rather than a group.
            bool isCTI = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("CTI", options.Version) 
                        || isCTI)) {
                return isCTI;
            }
            // False when no member is required and none matches, so a caller can move past this
            // group.
            return false;
        }
        
        /// <summary>
        /// Exposes the class's static map to the base class; no copy is made per instance.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Shares its entity name with the other two classes here.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MEDICATION_HISTORY";
            }
        }
        
        /// <summary>
        /// Builds this class's map from its own type, so its attributes, not those of the sibling
        /// classes, decide the required flags.
        /// </summary>
        static MEDICATION_HISTORY_CCR_I16() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_HISTORY_CCR_I16));
        }
        
        /// <summary>
        /// Same ordering and skipping rules as the CCM_I21 group, except that the encoding detail
        /// is written with a loop because it is an array here.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options) {
            System.Collections.Generic.List<string> er7Lines = new System.Collections.Generic.List<string>();
            if ((this.ORC != null)) {
                string er7Line = this.ORC.GetER7(options);
                if ((string.IsNullOrEmpty(er7Line) == false)) {
                    er7Lines.Add(er7Line);
                }
            }
            if (((MEDICATION_ORDER_DETAIL != null) 
                        && (0 < this.MEDICATION_ORDER_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ORDER_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ORDER_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // Each encoding-detail element adds its own text; null or empty output from an element
            // is dropped.
            if (((MEDICATION_ENCODING_DETAIL != null) 
                        && (0 < this.MEDICATION_ENCODING_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ENCODING_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ENCODING_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            if (((MEDICATION_ADMINISTRATION_DETAIL != null) 
                        && (0 < this.MEDICATION_ADMINISTRATION_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ADMINISTRATION_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ADMINISTRATION_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            if (((this.CTI != null) 
                        && (0 < this.CTI.Length))) {
                for (int idx = 0; (idx < this.CTI.Length); idx = (idx + 1)) {
                    string er7Line = this.CTI[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // Returns an empty string when nothing was written, never a lone separator.
            return string.Join("\r", er7Lines.ToArray());
        }
    }
    
    /// <summary>
    /// Group for the CCU_I20 structure, with the same member order as the other two classes and the
    /// encoding detail held as an array.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared across all instances of this class, built once and read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// ORC is at position 40 for 2.7 and 43 for 2.8 and 2.8.1, and is required in each.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("40 ORC", 40)]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "ORC")]
        public FenveLix.ORC ORC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("89 MEDICATION_ORDER_DETAIL", 89)]
        [HL7Field(HL7Version.v27, 89, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v28, 95, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v281, 95, HL7Repeat.True, HL7Required.False, "MEDICATION_ORDER_DETAIL_CCU_I20")]
        public FenveLix.MEDICATION_ORDER_DETAIL_CCU_I20[] MEDICATION_ORDER_DETAIL { get; set; }
        
        /// <summary>
        /// Marked repeating for 2.7 only, but held as an array in every version, so parsing and
        /// writing always treat it as a list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("95 MEDICATION_ENCODING_DETAIL", 95)]
        [HL7Field(HL7Version.v27, 95, HL7Repeat.True, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v28, 104, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v281, 104, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CCU_I20")]
        public FenveLix.MEDICATION_ENCODING_DETAIL_CCU_I20[] MEDICATION_ENCODING_DETAIL { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("101 MEDICATION_ADMINISTRATION_DETAIL", 101)]
        [HL7Field(HL7Version.v27, 101, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v28, 113, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCU_I20")]
        [HL7Field(HL7Version.v281, 113, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CCU_I20")]
        public FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCU_I20[] MEDICATION_ADMINISTRATION_DETAIL { get; set; }
        
        /// <summary>
        /// CTI is at position 81 for 2.7 and 87 for 2.8 and 2.8.1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("81 CTI", 81)]
        [HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False, "CTI")]
        public FenveLix.CTI[] CTI { get; set; }
        
        /// <summary>
        /// Reads members in declared order from the shared stack; each helper sees only the lines
        /// left by the calls before it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, WelriFen.HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
            MEDICATION_ORDER_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ORDER_DETAIL_CCU_I20>(availableData, options, "MEDICATION_ORDER_DETAIL");
            MEDICATION_ENCODING_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ENCODING_DETAIL_CCU_I20>(availableData, options, "MEDICATION_ENCODING_DETAIL");
            MEDICATION_ADMINISTRATION_DETAIL = this.ProcessGroupArray<FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCU_I20>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
        }
        
        /// <summary>
        /// Follows the same rule: the first member that is required for the version, or matches the
        /// line, decides the result.
        /// </summary>
        internal override bool CanConsume(string availableData, WelriFen.HL7ParserOptions options) {
            bool isORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("ORC", options.Version) 
                        || isORC)) {
                return isORC;
            }
            // Created only to test the line with the subgroup's own CanConsume.
            FenveLix.MEDICATION_ORDER_DETAIL_CCU_I20 mEDICATION_ORDER_DETAIL = new MEDICATION_ORDER_DETAIL_CCU_I20();
            bool isMEDICATION_ORDER_DETAIL = mEDICATION_ORDER_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ORDER_DETAIL", options.Version) 
                        || isMEDICATION_ORDER_DETAIL)) {
                return isMEDICATION_ORDER_DETAIL;
            }
            FenveLix.MEDICATION_ENCODING_DETAIL_CCU_I20 mEDICATION_ENCODING_DETAIL = new MEDICATION_ENCODING_DETAIL_CCU_I20();
            bool isMEDICATION_ENCODING_DETAIL = mEDICATION_ENCODING_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) 
                        || isMEDICATION_ENCODING_DETAIL)) {
                return isMEDICATION_ENCODING_DETAIL;
            }
            FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCU_I20 mEDICATION_ADMINISTRATION_DETAIL = new MEDICATION_ADMINISTRATION_DETAIL_CCU_I20();
            bool isMEDICATION_ADMINISTRATION_DETAIL = mEDICATION_ADMINISTRATION_DETAIL.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) 
                        || isMEDICATION_ADMINISTRATION_DETAIL)) {
                return isMEDICATION_ADMINISTRATION_DETAIL;
            }
            // CTI is tested last, so it can start this group only when every earlier member is
            // optional and absent.
            bool isCTI = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("CTI", options.Version) 
                        || isCTI)) {
                return isCTI;
            }
            // False when the line fits no member and none of them was required.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MEDICATION_HISTORY";
            }
        }
        
        /// <summary>
        /// Runs once before first use, building this class's map from its own type.
        /// </summary>
        static MEDICATION_HISTORY_CCU_I20() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_HISTORY_CCU_I20));
        }
        
        /// <summary>
        /// Writes members in the parse order, skipping null members and empty output, joined by
        /// carriage returns.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options) {
            System.Collections.Generic.List<string> er7Lines = new System.Collections.Generic.List<string>();
            if ((this.ORC != null)) {
                string er7Line = this.ORC.GetER7(options);
                if ((string.IsNullOrEmpty(er7Line) == false)) {
                    er7Lines.Add(er7Line);
                }
            }
            if (((MEDICATION_ORDER_DETAIL != null) 
                        && (0 < this.MEDICATION_ORDER_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ORDER_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ORDER_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            if (((MEDICATION_ENCODING_DETAIL != null) 
                        && (0 < this.MEDICATION_ENCODING_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ENCODING_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ENCODING_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            if (((MEDICATION_ADMINISTRATION_DETAIL != null) 
                        && (0 < this.MEDICATION_ADMINISTRATION_DETAIL.Length))) {
                for (int idx = 0; (idx < this.MEDICATION_ADMINISTRATION_DETAIL.Length); idx = (idx + 1)) {
                    string er7Line = this.MEDICATION_ADMINISTRATION_DETAIL[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            if (((this.CTI != null) 
                        && (0 < this.CTI.Length))) {
                for (int idx = 0; (idx < this.CTI.Length); idx = (idx + 1)) {
                    string er7Line = this.CTI[idx].GetER7(options);
                    if ((string.IsNullOrEmpty(er7Line) == false)) {
                        er7Lines.Add(er7Line);
                    }
                }
            }
            // An empty group gives an empty string, which callers of GetER7 in this file filter
            // out.
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
