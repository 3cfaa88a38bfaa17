/*
 * Two HL7 group types describe a clock-and-statistics block and the clock sub-group nested inside
 * it. The clock sub-group holds one NCK segment plus repeated NTE notes. Parsing runs top-down:
 * the outer group's ConsumeTextSegmentsForGroup passes one shared stack of segment strings to each
 * child array in declared order. The outer CanConsume asks fresh child instances whether a segment
 * string fits. GetER7 walks the same members in the same order and joins their non-empty text with
 * carriage returns. Each class keeps its own static dictionary, built once in its static
 * constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {    
    
    
    /// <summary>
    /// Represents a CLOCK_AND_STATS_WITH_NOTES_NMD_N02 as defined in HL7.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK_AND_STATS_WITH_NOTES_NMD_N02 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared by every instance of this class and filled once by the static constructor below.
        /// Because it is static to this class, it is separate from the maps of the other group
        /// types in this namespace.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Gets or sets the 'CLOCK' field.
        /// </summary>
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CLOCK_NMD_N02")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 CLOCK", 4)]
        public CLOCK_NMD_N02[] CLOCK {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'APP_STATS' field.
        /// </summary>
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "APP_STATS_NMD_N02")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("8 APP_STATS", 8)]
        public APP_STATS_NMD_N02[] APP_STATS {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'APP_STATUS' field.
        /// </summary>
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "APP_STATUS_NMD_N02")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "APP_STATUS_NMD_N02")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("12 APP_STATUS", 12)]
        public APP_STATUS_NMD_N02[] APP_STATUS {
            get;
            set;
        }
        
        /// <summary>
        /// All three arrays are filled from the one shared stack, one call after another. Because
        /// every call reads from the same stack, the order CLOCK, APP_STATS, APP_STATUS decides
        /// which member is offered the upcoming segment strings first. Reordering these lines
        /// changes which member each segment string reaches.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
                    System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.CLOCK = this.ProcessGroupArray<CLOCK_NMD_N02>(availableData, options, "CLOCK");
            this.APP_STATS = this.ProcessGroupArray<APP_STATS_NMD_N02>(availableData, options, "APP_STATS");
            this.APP_STATUS = this.ProcessGroupArray<APP_STATUS_NMD_N02>(availableData, options, "APP_STATUS");
        }
        
        /// <summary>
        /// Probes the members in declared order, and the first member that is either required for
        /// options.Version or matches decides the answer. Later members are not tried once a member
        /// has decided. A required member that does not match therefore ends the search with false.
        /// When no member is required and none matches, the method falls through to false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // A new, empty CLOCK_NMD_N02 is built only to ask it, and its CanConsume reads nothing
            // but the string and options. The probe therefore changes no state on this group.
            bool canConsumeClock = new CLOCK_NMD_N02().CanConsume(availableData, options);
            // The non-short-circuit | still calls IsRequired when the probe already matched. When
            // CLOCK is not required and its probe fails, control moves on to the APP_STATS probe.
            if (((this.IsRequired("CLOCK", options.Version) | canConsumeClock)
                        == true)) {
                return canConsumeClock;
            }
            bool canConsumeAppStats = new APP_STATS_NMD_N02().CanConsume(availableData, options);
            if (((this.IsRequired("APP_STATS", options.Version) | canConsumeAppStats)
                        == true)) {
                return canConsumeAppStats;
            }
            bool canConsumeAppStatus = new APP_STATUS_NMD_N02().CanConsume(availableData, options);
            if (((this.IsRequired("APP_STATUS", options.Version) | canConsumeAppStatus)
                        == true)) {
                return canConsumeAppStatus;
            }
            // Reached only when no member is required and none of the three probes matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The group name without the _NMD_N02 suffix that the class name carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "CLOCK_AND_STATS_WITH_NOTES";
            }
        }
        
        /// <summary>
        /// C# runs a static constructor once per type before first use, so all instances share one
        /// map. The exact typeof is passed so the map belongs to this group rather than to
        /// AbstractGroup.
        /// </summary>
        static CLOCK_AND_STATS_WITH_NOTES_NMD_N02() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATS_WITH_NOTES_NMD_N02));
        }
        
        /// <summary>
        /// Builds the group's text by appending, in member order, every non-empty string the
        /// children return, then joining with "\r", the ER7 segment separator. Null arrays are
        /// skipped, but every element of a non-null array is dereferenced, so the arrays must hold
        /// no null entries. Example: one CLOCK giving "NCK|a\rNTE|b" and one APP_STATS giving ""
        /// yield "NCK|a\rNTE|b". With all members null the result is the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();
            if ((this.CLOCK != null)) {
                for (int i = 0; (i < this.CLOCK.Length); i = (i + 1)) {
                    string val = this.CLOCK[i].GetER7(options);
                    // Empty child output is dropped, so the join never produces a blank segment
                    // line.
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            if ((this.APP_STATS != null)) {
                for (int i = 0; (i < this.APP_STATS.Length); i = (i + 1)) {
                    string val = this.APP_STATS[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            if ((this.APP_STATUS != null)) {
                for (int i = 0; (i < this.APP_STATUS.Length); i = (i + 1)) {
                    string val = this.APP_STATUS[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            return string.Join("\r", retVal.ToArray());
        }
    }
    
    /// <summary>
    /// Represents a CLOCK_NMD_N02 as defined in HL7.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK_NMD_N02 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// This class's own map, separate from the outer group's, filled once by its static
        /// constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Gets or sets the 'NCK' field.
        /// </summary>
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("5 NCK", 5)]
        public NCK NCK {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'NTE' field.
        /// </summary>
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("6 NTE", 6)]
        public NTE[] NTE {
            get;
            set;
        }
        
        /// <summary>
        /// Takes the single NCK and then the NTE notes from the shared stack. This order matches
        /// the order that CanConsume probes and GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
                    System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.NCK = this.PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        /// <summary>
        /// Tests the raw segment string only by its three-letter prefix, compared ordinally and
        /// ignoring case, so "nck|1" matches as well as "NCK|1". Example: if NCK is required and
        /// availableData is "NTE|note", the first check returns false and NTE is never tested. If
        /// NCK is not required, the NTE test runs and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool startsWithNck = availableData.StartsWith("NCK", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("NCK", options.Version) | startsWithNck)
                        == true)) {
                return startsWithNck;
            }
            bool startsWithNte = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("NTE", options.Version) | startsWithNte)
                        == true)) {
                return startsWithNte;
            }
            // Reached only when neither NCK nor NTE is required and neither prefix matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The group name without the _NMD_N02 suffix that the class name carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "CLOCK";
            }
        }
        
        /// <summary>
        /// Runs once per type before first use, so every CLOCK_NMD_N02 shares the map built here.
        /// </summary>
        static CLOCK_NMD_N02() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_NMD_N02));
        }
        
        /// <summary>
        /// Writes the single NCK first, then each NTE line, skipping null members and empty output.
        /// Example: NCK giving "NCK|x" and NTE entries giving "NTE|a" and "" produce
        /// "NCK|x\rNTE|a".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();
            if ((this.NCK != null)) {
                string val = this.NCK.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            if ((this.NTE != null)) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string val = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            return string.Join("\r", retVal.ToArray());
        }
    }
}
