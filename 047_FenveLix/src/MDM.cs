/*
 * Defines four HL7 group classes that read and write one order block of an ORC segment, repeating
 * timing groups, an OBR segment and repeating NTE notes. CanConsume answers whether a given
 * segment line can open the group. ConsumeTextSegmentsForGroup then fills the four properties in a
 * fixed order from one shared Stack<string>, and GetER7 walks the same properties in the same
 * order to rebuild the text. Each class keeps its own static segment-to-required map, filled once
 * in its static constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. T07
 * and T09 hold TIMING_MDM_T01 groups, while T08 and T10 hold TIMING_MDM_T02 groups.
 */
namespace FenveLix {
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    
    
    /// <summary>
    /// Order block for MDM T07. DataContract makes the four attributed properties serializable data
    /// members, and AbstractGroup supplies the inherited helpers used below: the pop and parse
    /// calls, IsRequired and SetupStaticPropertyMap.
    /// </summary>
    [DataContractAttribute()]
    public class COMMON_ORDER_MDM_T07 : AbstractGroup {
        
        /// <summary>
        /// Shared by every instance of this class. It is null until the static constructor runs,
        /// and the runtime runs that constructor before any instance is created or any static
        /// member is used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Mandatory in every listed version. Its position is 7 for v2.5 and v2.5.1 and 8 from v2.6
        /// on, and the other three properties shift by the same single step.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("7 ORC", 7)]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get;
            set;
        }
        
        /// <summary>
        /// Optional, repeating timing groups of type TIMING_MDM_T01. A null or empty array means
        /// there are none, and GetER7 then writes nothing for them.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("8 TIMING", 8)]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        public TIMING_MDM_T01[] TIMING {
            get;
            set;
        }

        /// <summary>
        /// Required OBR, at position 12 in v2.5 and v2.5.1 and 13 later. PropertyClassification
        /// keeps 12 whatever the version.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("12 OBR", 12)]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get;
            set;
        }

        /// <summary>
        /// Optional repeating notes, placed after OBR both when parsing and when writing.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7FieldAttribute(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }

        /// <summary>
        /// Fills the properties in segment order: ORC, TIMING, OBR, NTE. All four calls share the
        /// same stack, so each one works on what the earlier calls left, and reordering these lines
        /// would make a helper see the wrong segment. The name strings are the property names, the
        /// same ones CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // TIMING is a nested group rather than a single segment, so it goes through
            // ProcessGroupArray, which returns an array of whole timing groups.
            this.TIMING = this.ProcessGroupArray<TIMING_MDM_T01>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Decides whether a segment line can open this group. It walks the members in order and
        /// stops at the first one that is required for the version or that matches the line. Each
        /// test has the form "required or matches, then return matches": a match gives true, a
        /// required member that does not match gives false, and an optional member that does not
        /// match passes the check on to the next member. Example: if IsRequired marks ORC required,
        /// an "OBR|..." line returns false at the first test and never reaches the OBR test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // The prefix test is ordinal and ignores case, so "orc|1" matches as well as "ORC|1".
            if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
            else {
            // A throwaway timing group is built only to ask its own CanConsume. Its state is
            // discarded once this method returns.
            TIMING_MDM_T01 x1 = new TIMING_MDM_T01();
            // When TIMING is required, its own answer is final. When it is optional and cannot
            // start here, control falls through to OBR.
            if (base.IsRequired("TIMING", options.Version) || x1.CanConsume(availableData, options)) {
                return x1.CanConsume(availableData, options);
            }
            else {
                if (base.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase)) {
                    return availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
                }
                else {
                    // NTE is the last member. If it is optional and the line is not a note, no
                    // member can start the group.
                    if (base.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase)) {
                        return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        // Reached only when ORC, TIMING, OBR and NTE are each optional for this
                        // version and none of them matches the line.
                        return false;
                    }
                }
            }
            }
        }

        /// <summary>
        /// Hands the base class this type's static map, so every instance returns the same
        /// dictionary object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// All four classes in this file return this same name, so it does not tell T07 apart from
        /// T08, T09 or T10.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMON_ORDER";
            }
        }
        
        static COMMON_ORDER_MDM_T07() {
            // Create static map of group's segments and required to child properties
            COMMON_ORDER_MDM_T07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once per class before first use, so MAP_OF_SEGMENT_TO_REQUIRED is never read
            // while the map is still null.
            SetupStaticPropertyMap(COMMON_ORDER_MDM_T07.SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T07));
        }
        
        /// <summary>
        /// Rebuilds the group's text by emitting ORC, each timing group, OBR and each note in that
        /// order. Null properties and empty strings are skipped, and the pieces are joined with
        /// carriage returns. Example: with ORC and OBR set and both arrays null, the result is the
        /// ORC text, "\r", then the OBR text, with no trailing separator. With nothing set, the
        /// result is an empty string. The order matches ConsumeTextSegmentsForGroup, so text that
        /// is parsed and then written keeps its segment order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> allLines = new List<string>();
            if ((this.ORC != null)) {
                string segmentString = this.ORC.GetER7(options);
                // Dropping empty strings keeps the join from producing a blank line between
                // segments.
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            // A zero-length array is treated like null, so the loop is skipped.
            if (((this.TIMING != null) 
                        && (0 < this.TIMING.Length))) {
                for (int i = 0; (i < this.TIMING.Length); i = (i + 1)) {
                    // Timing groups are written in array order, each as one entry in the list.
                    string segmentString = this.TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            if ((this.OBR != null)) {
                string segmentString = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.NTE != null) 
                        && (0 < this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            // Carriage return is the HL7 segment separator. Joining adds it only between entries,
            // never after the last one.
            return string.Join("\r", allLines.ToArray());
        }
    }
    
    /// <summary>
    /// Order block for MDM T08. It has the same shape and parsing order as T07, but its TIMING
    /// holds TIMING_MDM_T02 groups.
    /// </summary>
    [DataContractAttribute()]
    public class COMMON_ORDER_MDM_T08 : AbstractGroup {
        
        /// <summary>
        /// Separate from the maps of the other three classes, because each class declares its own
        /// static field.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("7 ORC", 7)]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get;
            set;
        }
        
        /// <summary>
        /// Optional timing groups built from TIMING_MDM_T02. Their presence test in CanConsume is
        /// delegated to that type.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("8 TIMING", 8)]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        public TIMING_MDM_T02[] TIMING {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("12 OBR", 12)]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7FieldAttribute(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }

        /// <summary>
        /// The stack is shared across these four calls, so ORC must be taken before TIMING, and
        /// TIMING before OBR. If an optional part is absent, the next call sees the following
        /// segment.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.TIMING = this.ProcessGroupArray<TIMING_MDM_T02>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Stops at the first member that is required or matches. Example: if ORC is not required
        /// and the line begins "OBR", the answer still depends on TIMING first, because a required
        /// TIMING settles the result with its own answer before the OBR test is reached.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
            else {
            // Probe instance only. CanConsume may call it twice, once in the condition and once
            // for the return value, and both calls use the same line and options.
            TIMING_MDM_T02 x1 = new TIMING_MDM_T02();
            if (base.IsRequired("TIMING", options.Version) || x1.CanConsume(availableData, options)) {
                return x1.CanConsume(availableData, options);
            }
            else {
                if (base.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase)) {
                    return availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
                }
                else {
                    if (base.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase)) {
                        return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        return false;
                    }
                }
            }
            }
        }

        /// <summary>
        /// Returns the map built in the static constructor. No instance holds a copy of its own.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMON_ORDER";
            }
        }
        
        /// <summary>
        /// Runs once, before the first instance or static member of COMMON_ORDER_MDM_T08 is used,
        /// so the map exists before any required check reads it.
        /// </summary>
        static COMMON_ORDER_MDM_T08() {
            // Create static map of group's segments and required to child properties
            COMMON_ORDER_MDM_T08.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(COMMON_ORDER_MDM_T08.SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T08));
        }
        
        /// <summary>
        /// Emits ORC, each timing group, OBR and each note in that order, joined by "\r". Example:
        /// ORC set, two timing groups that return text, OBR set, and NTE empty give four entries
        /// and three separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> allLines = new List<string>();
            if ((this.ORC != null)) {
                string segmentString = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.TIMING != null) 
                        && (0 < this.TIMING.Length))) {
                for (int i = 0; (i < this.TIMING.Length); i = (i + 1)) {
                    string segmentString = this.TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            if ((this.OBR != null)) {
                string segmentString = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.NTE != null) 
                        && (0 < this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            // Returns an empty string when every property is null or yields empty text.
            return string.Join("\r", allLines.ToArray());
        }
    }
    
    /// <summary>
    /// Order block for MDM T09. Its members, timing type and parsing order match T07 exactly, and
    /// only its name and static map differ.
    /// </summary>
    [DataContractAttribute()]
    public class COMMON_ORDER_MDM_T09 : AbstractGroup {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("7 ORC", 7)]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get;
            set;
        }
        
        /// <summary>
        /// Uses TIMING_MDM_T01, the same timing type as T07.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("8 TIMING", 8)]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        public TIMING_MDM_T01[] TIMING {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("12 OBR", 12)]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7FieldAttribute(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }

        /// <summary>
        /// Order of these calls is the segment order of the group. Each required or optional check
        /// happens inside the base helpers, with the property name as the key.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.TIMING = this.ProcessGroupArray<TIMING_MDM_T01>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Walks ORC, TIMING, OBR and NTE in turn. A line that matches a member gives true at that
        /// member. A required member that does not match gives false. If every member is optional
        /// and none matches, the result is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
            else {
            // Created fresh on each call so the probe carries no state from an earlier parse.
            TIMING_MDM_T01 x1 = new TIMING_MDM_T01();
            if (base.IsRequired("TIMING", options.Version) || x1.CanConsume(availableData, options)) {
                return x1.CanConsume(availableData, options);
            }
            else {
                if (base.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase)) {
                    return availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
                }
                else {
                    if (base.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase)) {
                        return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        return false;
                    }
                }
            }
            }
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMON_ORDER";
            }
        }
        
        /// <summary>
        /// Filling the map here, once per type, avoids rebuilding it for each instance, since every
        /// instance reads the same static field.
        /// </summary>
        static COMMON_ORDER_MDM_T09() {
            // Create static map of group's segments and required to child properties
            COMMON_ORDER_MDM_T09.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(COMMON_ORDER_MDM_T09.SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T09));
        }
        
        /// <summary>
        /// Serializes the group back to segment text in parse order. Null members and empty segment
        /// strings contribute nothing, and the remaining entries are joined with carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> allLines = new List<string>();
            if ((this.ORC != null)) {
                string segmentString = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.TIMING != null) 
                        && (0 < this.TIMING.Length))) {
                for (int i = 0; (i < this.TIMING.Length); i = (i + 1)) {
                    string segmentString = this.TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            if ((this.OBR != null)) {
                string segmentString = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.NTE != null) 
                        && (0 < this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            // One entry gives that entry alone. Zero entries give an empty string.
            return string.Join("\r", allLines.ToArray());
        }
    }
    
    /// <summary>
    /// Order block for MDM T10. Like T08, it holds TIMING_MDM_T02 groups, with ORC, OBR and NTE
    /// defined the same way as in the other three classes.
    /// </summary>
    [DataContractAttribute()]
    public class COMMON_ORDER_MDM_T10 : AbstractGroup {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("7 ORC", 7)]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get;
            set;
        }
        
        /// <summary>
        /// Repeating, optional timing groups. Positions follow the same v2.5 to v2.6 shift as ORC,
        /// from 8 to 9.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("8 TIMING", 8)]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T02")]
        public TIMING_MDM_T02[] TIMING {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("12 OBR", 12)]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7FieldAttribute(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get;
            set;
        }

        [DataMemberAttribute()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7FieldAttribute(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }

        /// <summary>
        /// Each helper takes its part from the shared stack in turn. ORC and OBR are single
        /// segments, TIMING is a nested group array, and NTE is a repeating segment array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.TIMING = this.ProcessGroupArray<TIMING_MDM_T02>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Requiredness comes from IsRequired for the parser options' version, so the same line can
        /// give different answers under different versions. Example: an "NTE|1" line gives true
        /// only if ORC, TIMING and OBR are each optional for that version and neither ORC, TIMING
        /// nor OBR matches first.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
            else {
            // Only this probe's CanConsume is used. It never joins the TIMING array.
            TIMING_MDM_T02 x1 = new TIMING_MDM_T02();
            if (base.IsRequired("TIMING", options.Version) || x1.CanConsume(availableData, options)) {
                return x1.CanConsume(availableData, options);
            }
            else {
                if (base.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase)) {
                    return availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
                }
                else {
                    if (base.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase)) {
                        return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        return false;
                    }
                }
            }
            }
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMON_ORDER";
            }
        }
        
        /// <summary>
        /// Runs once for this class, before its first use, so every instance sees the filled map.
        /// </summary>
        static COMMON_ORDER_MDM_T10() {
            // Create static map of group's segments and required to child properties
            COMMON_ORDER_MDM_T10.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(COMMON_ORDER_MDM_T10.SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T10));
        }
        
        /// <summary>
        /// Writes ORC, timing groups, OBR, then notes. Skipping null members and empty text keeps
        /// the output free of blank segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> allLines = new List<string>();
            if ((this.ORC != null)) {
                string segmentString = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.TIMING != null) 
                        && (0 < this.TIMING.Length))) {
                for (int i = 0; (i < this.TIMING.Length); i = (i + 1)) {
                    string segmentString = this.TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            if ((this.OBR != null)) {
                string segmentString = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString)) {
                    allLines.Add(segmentString);
                }
            }
            if (((this.NTE != null) 
                        && (0 < this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString)) {
                        allLines.Add(segmentString);
                    }
                }
            }
            // Separators go only between segments, so the caller decides what, if anything,
            // follows the last one.
            return string.Join("\r", allLines.ToArray());
        }
    }
}
