/*
 * Defines four HL7 message groups that convert between ER7 segment lines and typed properties. The
 * first is a medication history group: an ORC segment, an optional nested order-detail group,
 * repeating encoding and administration groups, and repeating CTI segments. The other three are
 * order-detail groups, each holding an RXO segment followed by RXR, RXC and OBX segments. In each
 * group, CanConsume tests whether a segment line can start the group, ConsumeTextSegmentsForGroup
 * fills the properties from a stack of segment lines shared between calls, and GetER7 writes the
 * filled properties back out as carriage-return-separated text. Each class keeps a static
 * string-to-bool map, filled once by SetupStaticPropertyMap from the class's type and handed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
    
    
    /// <summary>
    /// Message Definition: MEDICATION_HISTORY_CQU_I19
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_HISTORY_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// There is one dictionary for the whole class, shared by every instance. The static
        /// constructor runs before any instance is created or any static member is used, so
        /// MAP_OF_SEGMENT_TO_REQUIRED never hands out an unfilled map.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// ORC - [42] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("42 ORC", 42)]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { 
            // The HL7Field attributes place ORC at position 42 for v27 and at 45 for v28 and v281,
            // marked single and required in all three.
            get; 
            set;
        }
        
        /// <summary>
        /// MEDICATION_ORDER_DETAIL - [91] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("91 MEDICATION_ORDER_DETAIL", 91)]
        [HL7Field(HL7Version.v27, 91, HL7Repeat.False, HL7Required.False, "MEDICATION_ORDER_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v28, 97, HL7Repeat.False, HL7Required.False, "MEDICATION_ORDER_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v281, 97, HL7Repeat.False, HL7Required.False, "MEDICATION_ORDER_DETAIL_CQU_I19")]
        public MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAIL { 
            // This is a single nested group, marked optional, at position 91 for v27 and 97 for
            // v28 and v281. A null value means no such group is written by GetER7.
            get; set;
        }

        /// <summary>
        /// MEDICATION_ENCODING_DETAIL - [97] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("97 MEDICATION_ENCODING_DETAIL", 97)]
        [HL7Field(HL7Version.v27, 97, HL7Repeat.True, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v28, 106, HL7Repeat.True, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v281, 106, HL7Repeat.True, HL7Required.False, "MEDICATION_ENCODING_DETAIL_CQU_I19")]
        public MEDICATION_ENCODING_DETAIL_CQU_I19[] MEDICATION_ENCODING_DETAIL { 
            // This repeating, optional group is at 97 for v27 and 106 for v28 and v281. GetER7
            // treats a null array and an empty array alike and writes nothing for either.
            get; set;
        }

        /// <summary>
        /// MEDICATION_ADMINISTRATION_DETAIL - [103] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("103 MEDICATION_ADMINISTRATION_DETAIL", 103)]
        [HL7Field(HL7Version.v27, 103, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v28, 115, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v281, 115, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL_CQU_I19")]
        public MEDICATION_ADMINISTRATION_DETAIL_CQU_I19[] MEDICATION_ADMINISTRATION_DETAIL { 
            // This repeating, optional group is at 103 for v27 and 115 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// CTI - [83] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("83 CTI", 83)]
        [HL7Field(HL7Version.v27, 83, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 89, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 89, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { 
            // These repeating, optional CTI segments are at 83 for v27 and 89 for v28 and v281.
            get; set;
        }
        
        /// <summary>
        /// The five children are filled in the same order that CanConsume tests them and GetER7
        /// writes them. Every step receives the same stack, so each later child sees only the lines
        /// the earlier steps left on it. Reordering these calls changes which lines each child is
        /// offered.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // ORC is read first, through the single-segment helper that also receives the name
            // used for the required check.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // The nested order-detail group is handed to ProcessGroup under its property name, so
            // the child group's own consuming logic takes over for its segments.
            MEDICATION_ORDER_DETAIL = this.ProcessGroup<MEDICATION_ORDER_DETAIL_CQU_I19>(availableData, options, "MEDICATION_ORDER_DETAIL");
            // The two repeating groups use ProcessGroupArray and yield arrays. Encoding details
            // are read before administration details, which is the same order GetER7 uses.
            MEDICATION_ENCODING_DETAIL =  this.ProcessGroupArray<MEDICATION_ENCODING_DETAIL_CQU_I19>(availableData, options, "MEDICATION_ENCODING_DETAIL");
            MEDICATION_ADMINISTRATION_DETAIL =  this.ProcessGroupArray<MEDICATION_ADMINISTRATION_DETAIL_CQU_I19>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");
            // CTI comes last and uses the array form of the segment helper, so several consecutive
            // CTI lines can end up in one array.
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }
        
        /// <summary>
        /// Decides from one segment line whether this group can begin there. Children are checked
        /// in declared order, and the first child that is either required for options.Version or
        /// matches the line settles the answer; later children are not examined. For example, when
        /// ORC counts as required, a line starting "RXO|" returns false at once, while "orc|..."
        /// returns true because the prefix test ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // This is only a prefix test on the raw line, so any line whose first three characters
            // are ORC in any letter case passes.
            bool canConsumeProperty = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            // A required child that does not match makes the whole group answer false. A matching
            // child answers true whether or not it is required.
            if ((IsRequired("ORC", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // Nested groups are asked through a new, empty instance, because only their CanConsume
            // rule is needed here, not any parsed data.
            MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAIL_Property = new MEDICATION_ORDER_DETAIL_CQU_I19();
            canConsumeProperty = MEDICATION_ORDER_DETAIL_Property.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ORDER_DETAIL", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // The nested group's own CanConsume applies the same first-deciding-child rule to its
            // children.
            MEDICATION_ENCODING_DETAIL_CQU_I19 MEDICATION_ENCODING_DETAIL_Property = new MEDICATION_ENCODING_DETAIL_CQU_I19();
            canConsumeProperty = MEDICATION_ENCODING_DETAIL_Property.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            MEDICATION_ADMINISTRATION_DETAIL_CQU_I19 MEDICATION_ADMINISTRATION_DETAIL_Property = new MEDICATION_ADMINISTRATION_DETAIL_CQU_I19();
            canConsumeProperty = MEDICATION_ADMINISTRATION_DETAIL_Property.CanConsume(availableData, options);
            if ((IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // CTI is tested by segment prefix like ORC, since it is a plain segment rather than a
            // group.
            canConsumeProperty = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("CTI", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // This is reached only when no child counts as required for the version and none
            // matches the line.
            return false;
        }
        
        /// <summary>
        /// Gives the base class this class's static map rather than a per-instance copy.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The Name of the message that this group represents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Returns the group name without the class suffix; the three order-detail classes
                // below all return the same name, "MEDICATION_ORDER_DETAIL".
                return "MEDICATION_HISTORY";
            }
        }

        /// <summary>
        /// The map is created and filled here, once per class, before any instance can read it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static MEDICATION_HISTORY_CQU_I19() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_HISTORY_CQU_I19));
        }
        
        /// <summary>
        /// Builds ER7 text by asking each non-null child for its own ER7 text, in declared order,
        /// and keeping only non-empty results. Null or empty children therefore leave no blank line
        /// in the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> propertyValuesForGetER7 = new System.Collections.Generic.List<string>();
            if ((this.ORC != null)) {
                string propertyValueGetER7 = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(propertyValueGetER7))
                {
                    propertyValuesForGetER7.Add(propertyValueGetER7);
                }
            }
            if ((MEDICATION_ORDER_DETAIL != null)) {
                string propertyValueGetER7 = MEDICATION_ORDER_DETAIL.GetER7(options);
                if (!string.IsNullOrEmpty(propertyValueGetER7))
                {
                    propertyValuesForGetER7.Add(propertyValueGetER7);
                }
            }
            // Null and zero-length arrays are both skipped. Otherwise each element's text is added
            // in array order, and empty strings are dropped.
            if (((MEDICATION_ENCODING_DETAIL != null) 
                        && (MEDICATION_ENCODING_DETAIL.Length > 0))) {
                for (int ij =
                        0; (ij < MEDICATION_ENCODING_DETAIL.Length); ij++) {
                    string propertyValueGetER7 = MEDICATION_ENCODING_DETAIL[ij].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // Administration details follow all encoding details, matching the order in which
            // ConsumeTextSegmentsForGroup read them.
            if (((MEDICATION_ADMINISTRATION_DETAIL != null) 
                        && (MEDICATION_ADMINISTRATION_DETAIL.Length > 0))) {
                for (int lk =
                        0; (lk < MEDICATION_ADMINISTRATION_DETAIL.Length); lk++) {
                    string propertyValueGetER7 = MEDICATION_ADMINISTRATION_DETAIL[lk].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // CTI segments are written last, after both repeating groups.
            if (((this.CTI != null) 
                        && (this.CTI.Length > 0))) {
                for (int nm =
                        0; (nm < this.CTI.Length); nm++) {
                    string propertyValueGetER7 = this.CTI[nm].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // Pieces are joined with a carriage return and no trailing separator. For example, ORC
            // text "ORC|1" and one CTI text "CTI|A" give "ORC|1\rCTI|A"; if every child is null or
            // empty the result is "".
            return string.Join("\r", propertyValuesForGetER7.ToArray());
        }
    }
    
    /// <summary>
    /// Message Definition: MEDICATION_ORDER_DETAIL_CCI_I22
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_ORDER_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// There is one map shared by all instances of this class, filled by its static constructor
        /// before first use.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// RXO - [85] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("85 RXO", 85)]
        [HL7Field(HL7Version.v27, 85, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 91, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 91, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { 
            // RXO is at position 85 for v27 and 91 for v28 and v281, marked single and required in
            // all three.
            get; 
            set;
        }
        
        /// <summary>
        /// RXR - [86] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("86 RXR", 86)]
        [HL7Field(HL7Version.v27, 86, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 92, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 92, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { 
            // RXR is repeating and marked required in all three versions, at 86 for v27 and 92 for
            // v28 and v281.
            get; set;
        }

        /// <summary>
        /// RXC - [87] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("87 RXC", 87)]
        [HL7Field(HL7Version.v27, 87, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 93, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 93, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { 
            // RXC is repeating and optional, at 87 for v27 and 93 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// OBX - [30] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("30 OBX", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { 
            // For v27, OBX is marked repeating and optional at 30. For v28 and v281 it is marked
            // non-repeating and required at 31. The property is still an array, read and written
            // the same way for every version.
            get; set;
        }
        
        /// <summary>
        /// The segments are read from the shared stack in declared order: RXO, then RXR, RXC and
        /// OBX. Each read only sees what the earlier reads left on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            // RXR, RXC and OBX use the array helper, so consecutive lines of one segment type can
            // end up in a single array.
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        
        /// <summary>
        /// Checks the four segment prefixes in order, and the first child that is required for
        /// options.Version or matches the line decides the answer. When RXO counts as required, the
        /// result is simply whether the line starts with "RXO", so "RXR|..." gives false even
        /// though RXR is a child of this group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool canConsumeProperty = availableData.StartsWith("RXO", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXO", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // RXR is reached only if RXO neither matched nor counted as required.
            canConsumeProperty = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXR", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            canConsumeProperty = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXC", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // OBX is tested last. Under v28 or v281, where its attribute marks it required,
            // reaching this point makes the answer depend on the OBX prefix alone.
            canConsumeProperty = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("OBX", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // This is reached only when no child counts as required for the version and none of
            // the four prefixes matches.
            return false;
        }
        
        /// <summary>
        /// Exposes the class-wide static map to the base class.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The Name of the message that this group represents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // This is the same name returned by the other two order-detail classes, so the
                // name alone does not tell these classes apart.
                return "MEDICATION_ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Builds this class's map once, from its own type, before any instance exists.
        /// </summary>
        static MEDICATION_ORDER_DETAIL_CCI_I22() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ORDER_DETAIL_CCI_I22));
        }
        
        /// <summary>
        /// Writes RXO, then every RXR, RXC and OBX element, skipping null children, empty arrays
        /// and empty text. The result is the kept pieces joined by carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> propertyValuesForGetER7 = new System.Collections.Generic.List<string>();
            if ((this.RXO != null)) {
                string propertyValueGetER7 = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(propertyValueGetER7))
                {
                    propertyValuesForGetER7.Add(propertyValueGetER7);
                }
            }
            // Each repeating field is skipped entirely when it is null or has no elements.
            if (((this.RXR != null) 
                        && (this.RXR.Length > 0))) {
                for (int ij =
                        0; (ij < this.RXR.Length); ij++) {
                    string propertyValueGetER7 = this.RXR[ij].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.RXC != null) 
                        && (this.RXC.Length > 0))) {
                for (int lk =
                        0; (lk < this.RXC.Length); lk++) {
                    string propertyValueGetER7 = this.RXC[lk].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.OBX != null) 
                        && (this.OBX.Length > 0))) {
                for (int nm =
                        0; (nm < this.OBX.Length); nm++) {
                    string propertyValueGetER7 = this.OBX[nm].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // There is no trailing carriage return. If nothing was kept, the result is "". For
            // example, "RXO|x" and a single "RXR|y" give "RXO|x\rRXR|y".
            return string.Join("\r", propertyValuesForGetER7.ToArray());
        }
    }
    
    /// <summary>
    /// Message Definition: MEDICATION_ORDER_DETAIL_CCM_I21
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_ORDER_DETAIL_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// There is one static map for this class, distinct from the maps of the other order-detail
        /// classes, because each static constructor fills its own field.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// RXO - [83] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("83 RXO", 83)]
        [HL7Field(HL7Version.v27, 83, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 89, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 89, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { 
            // RXO is at position 83 for v27 and 89 for v28 and v281, marked single and required in
            // all three.
            get; 
            set;
        }
        
        /// <summary>
        /// RXR - [84] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("84 RXR", 84)]
        [HL7Field(HL7Version.v27, 84, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 90, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 90, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { 
            // RXR is repeating and marked required, at 84 for v27 and 90 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// RXC - [85] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("85 RXC", 85)]
        [HL7Field(HL7Version.v27, 85, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 91, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 91, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { 
            // RXC is repeating and optional, at 85 for v27 and 91 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// OBX - [28] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("28 OBX", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { 
            // For v27, OBX is marked repeating and optional at 28. For v28 and v281 it is marked
            // non-repeating and required at 29.
            get; set;
        }
        
        /// <summary>
        /// Consumes RXO, RXR, RXC and OBX from the shared stack in that order. The same order
        /// drives CanConsume and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        
        /// <summary>
        /// Uses the same first-deciding-child rule: the first of RXO, RXR, RXC and OBX that is
        /// required for the version or matches the line, ignoring case, settles the result.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool canConsumeProperty = availableData.StartsWith("RXO", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXO", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            canConsumeProperty = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXR", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            canConsumeProperty = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXC", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // OBX is consulted only when the three earlier children neither matched nor counted as
            // required.
            canConsumeProperty = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("OBX", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // Returns false when no child counts as required and no prefix matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the shared static map built in the static constructor.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The Name of the message that this group represents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MEDICATION_ORDER_DETAIL";
            }
        }

        /// <summary>
        /// The map is filled once for this class before first use.
        /// </summary>
        static MEDICATION_ORDER_DETAIL_CCM_I21() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ORDER_DETAIL_CCM_I21));
        }
        
        /// <summary>
        /// Collects the ER7 text of RXO and of each RXR, RXC and OBX element, in that order,
        /// dropping nulls and empty strings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> propertyValuesForGetER7 = new System.Collections.Generic.List<string>();
            if ((this.RXO != null)) {
                string propertyValueGetER7 = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(propertyValueGetER7))
                {
                    propertyValuesForGetER7.Add(propertyValueGetER7);
                }
            }
            if (((this.RXR != null) 
                        && (this.RXR.Length > 0))) {
                for (int ij =
                        0; (ij < this.RXR.Length); ij++) {
                    string propertyValueGetER7 = this.RXR[ij].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.RXC != null) 
                        && (this.RXC.Length > 0))) {
                for (int lk =
                        0; (lk < this.RXC.Length); lk++) {
                    string propertyValueGetER7 = this.RXC[lk].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.OBX != null) 
                        && (this.OBX.Length > 0))) {
                for (int nm =
                        0; (nm < this.OBX.Length); nm++) {
                    string propertyValueGetER7 = this.OBX[nm].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // The kept pieces are joined by carriage returns; an empty list yields "".
            return string.Join("\r", propertyValuesForGetER7.ToArray());
        }
    }
    
    /// <summary>
    /// Message Definition: MEDICATION_ORDER_DETAIL_CCR_I16
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MEDICATION_ORDER_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// There is one static map per class, shared by every instance of this class.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// RXO - [20] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 RXO", 20)]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { 
            // RXO is at position 20 in all three versions, marked single and required.
            get; 
            set;
        }
        
        /// <summary>
        /// RXR - [111] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("111 RXR", 111)]
        [HL7Field(HL7Version.v27, 111, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 120, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 120, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { 
            // RXR is repeating and marked required, at 111 for v27 and 120 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// RXC - [112] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("112 RXC", 112)]
        [HL7Field(HL7Version.v27, 112, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 121, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 121, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { 
            // RXC is repeating and optional, at 112 for v27 and 121 for v28 and v281.
            get; set;
        }

        /// <summary>
        /// OBX - [27] 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] 
        [TorveNor.Design.Properties.PropertyClassificationAttribute("27 OBX", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { 
            // For v27, OBX is marked repeating and optional at 27. For v28 and v281 it is marked
            // non-repeating and required at 28.
            get; set;
        }
        
        /// <summary>
        /// Reads RXO first and then the three arrays from the shared stack. Changing this order
        /// changes which lines each helper receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        
        /// <summary>
        /// Tests the four prefixes in declared order and stops at the first child that matches or
        /// counts as required for options.Version. For example, if RXO counts as required,
        /// "rxo|..." returns true and "OBX|..." returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool canConsumeProperty = availableData.StartsWith("RXO", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXO", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            canConsumeProperty = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXR", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            canConsumeProperty = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RXC", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // OBX is tested last; with nothing earlier deciding, its prefix or its required status
            // gives the answer.
            canConsumeProperty = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("OBX", options.Version) || canConsumeProperty)) {
                return canConsumeProperty;
            }
            // Returns false when no child counts as required and none matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Hands the base class this class's static map.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The Name of the message that this group represents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MEDICATION_ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Creates and fills the map once for this class.
        /// </summary>
        static MEDICATION_ORDER_DETAIL_CCR_I16() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ORDER_DETAIL_CCR_I16));
        }
        
        /// <summary>
        /// Writes RXO and then each RXR, RXC and OBX element in order, skipping null children and
        /// empty text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> propertyValuesForGetER7 = new System.Collections.Generic.List<string>();
            if ((this.RXO != null)) {
                string propertyValueGetER7 = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(propertyValueGetER7))
                {
                    propertyValuesForGetER7.Add(propertyValueGetER7);
                }
            }
            if (((this.RXR != null) 
                        && (this.RXR.Length > 0))) {
                for (int ij =
                        0; (ij < this.RXR.Length); ij++) {
                    string propertyValueGetER7 = this.RXR[ij].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.RXC != null) 
                        && (this.RXC.Length > 0))) {
                for (int lk =
                        0; (lk < this.RXC.Length); lk++) {
                    string propertyValueGetER7 = this.RXC[lk].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            if (((this.OBX != null) 
                        && (this.OBX.Length > 0))) {
                for (int nm =
                        0; (nm < this.OBX.Length); nm++) {
                    string propertyValueGetER7 = this.OBX[nm].GetER7(options);
                    if (!string.IsNullOrEmpty(propertyValueGetER7))
                    {
                        propertyValuesForGetER7.Add(propertyValueGetER7);
                    }
                }
            }
            // Returns the pieces separated by carriage returns, with no trailing separator. For
            // example, "RXO|1", "RXC|2" and "OBX|3" give "RXO|1\rRXC|2\rOBX|3".
            return string.Join("\r", propertyValuesForGetER7.ToArray());
        }
    }
}
