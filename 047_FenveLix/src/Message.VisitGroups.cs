/*
 * Defines seven group types, each holding the segments of a visit block within an HL7 message and
 * converting them between segment text and objects. When parsing, CanConsume decides whether a
 * segment line can begin the group. ConsumeTextSegmentsForGroup then takes the group's members off
 * a shared stack of segment lines, in field order. GetER7 goes the other way, writing the same
 * members in the same order joined by carriage returns. Six classes pair PV1, marked required,
 * with PV2, marked optional; VISIT_RSP_Z82 instead holds repeating AL1 segments and then repeating
 * patient-visit subgroups. Each class builds a static segment-to-required map once and exposes it
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    /// <summary>
    /// Group for RRI_I12 with one HL7Field attribute per listed version, from v23 through v281.
    /// DataContract and DataMember let a DataContractSerializer write and read the two segment
    /// properties.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RRI_I12:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Static, so every instance of this class shares it. It is filled once in the static
        /// constructor and handed to base-class code through MAP_OF_SEGMENT_TO_REQUIRED, so it is
        /// per class, not per instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required and non-repeating in each of the nine listed versions. The numeric
        /// argument differs by version, so editing one attribute changes only that version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("73 PV1", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked optional in every listed version; when it is null, GetER7 writes nothing for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("75 PV2", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// PV1 is popped from the stack before PV2, which matches the order GetER7 writes them, so
        /// the segments are expected with PV1 on top. Swapping the two calls would break that
        /// order. Each call that returns assigns both properties, replacing any earlier values.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// Returns true only for a line starting with PV1, or for a line starting with PV2 when
        /// IsRequired reports PV1 as optional for options.Version. The prefix test ignores case, so
        /// "pv1|..." also matches. availableData must be non-null because StartsWith is called on
        /// it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            // Example: for "PV2|..." with PV1 required, val is false and false is returned at
            // once, so the group cannot open on a PV2 line. With PV1 optional, control falls
            // through to the PV2 test.
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                // Reached only when the line is not PV1 and PV1 is optional. A line that does not
                // start with PV2 yields false whichever way the next test goes.
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns the same static dictionary for all instances, giving shared base-class code this
        /// class's segment-to-required lookup.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Every class in this document returns "VISIT", so this name alone does not tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// The runtime runs this once before the class is first used, so the map exists before any
        /// instance can read it. It is built from this class's own type.
        /// </summary>
        static VISIT_RRI_I12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RRI_I12));
        }
        /// <summary>
        /// Serializes PV1 and then PV2, keeps only non-empty results, and joins them with "\r", the
        /// HL7 segment separator. Example: if PV1 renders "PV1|1|I" and PV2 is null, the result is
        /// "PV1|1|I" with no trailing "\r". If both are null or render empty, the result is an
        /// empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                // Skipping empty output keeps a blank segment or a doubled separator out of the
                // joined text.
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// Same members and steps as VISIT_RRI_I12, but each property has an HL7Field attribute for v23
    /// only.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RRI_I13:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Static fields are per class, so this map is separate from the other groups' maps even
        /// though the code is alike.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required and non-repeating, listed for v23 only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("73 PV1", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked optional for v23; left out of GetER7 output while null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("75 PV2", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// Takes PV1 and then PV2 from the shared stack, the same order GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// Accepts a PV1 line, or a PV2 line when PV1 is optional for the requested version; any
        /// other line gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        /// <summary>
        /// Hands this class's static map to base-class code; all instances share it.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Returns the same "VISIT" name as the other groups here.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Builds the map once from typeof(VISIT_RRI_I13) before the class is first used.
        /// </summary>
        static VISIT_RRI_I13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RRI_I13));
        }
        /// <summary>
        /// Emits PV1 then PV2, skips null or empty parts, and joins with "\r"; with nothing to
        /// write, the result is "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// Same shape as VISIT_RRI_I13: PV1 and PV2 with HL7Field attributes for v23 only.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RRI_I14:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// One map per class, shared by its instances and filled in the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("73 PV1", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("75 PV2", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// Pops PV1 before PV2; this must stay in step with the order GetER7 uses.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// True for a PV1 line; a PV2 line is also accepted, but only when IsRequired says PV1 is
        /// optional for options.Version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Runs once per class; the map is empty until SetupStaticPropertyMap fills it from this
        /// type.
        /// </summary>
        static VISIT_RRI_I14()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RRI_I14));
        }
        /// <summary>
        /// Example: PV1 renders "PV1|1" and PV2 renders "PV2|a", so the result is "PV1|1\rPV2|a"; a
        /// PV2 that renders empty leaves just "PV1|1".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// Group for RRI_I15 with PV1 and PV2 attributed for v23 only, parsed and written like the
    /// other PV1/PV2 groups here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RRI_I15:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Per-class static map, created once and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("73 PV1", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("75 PV2", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// Fills PV1 and then PV2 from the top of the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// A PV1 prefix gives true. If PV1 is required and absent, the answer is false without
        /// checking PV2.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Builds the map from typeof(VISIT_RRI_I15) once, before first use.
        /// </summary>
        static VISIT_RRI_I15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RRI_I15));
        }
        /// <summary>
        /// Joins the non-empty renderings of PV1 and PV2 with "\r", in that order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// Unlike the other groups here, it nests groups: a run of AL1 segments followed by
    /// PATIENT_VISIT_RSP_Z82 subgroups, each parsed and written by that subgroup's own methods.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RSP_Z82:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Static map for this class only, built in its static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked repeating and required from v24 through v281, so it is read and written as an
        /// array, not a single segment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("22 AL1", 22)]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        public FenveLix.AL1[] AL1 { get; set; }
        
        /// <summary>
        /// Listed for v24 only, as optional and repeating. Its HL7Field name is the subgroup type
        /// name, not a segment name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("24 PATIENT_VISIT", 24)]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_Z82")]
        public FenveLix.PATIENT_VISIT_RSP_Z82[] PATIENT_VISIT { get; set; }
        /// <summary>
        /// AL1 lines are taken first as an array. ProcessGroupArray then reads subgroups from what
        /// remains on the same stack, so the AL1 run has to come before the visits.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
            PATIENT_VISIT = ProcessGroupArray<FenveLix.PATIENT_VISIT_RSP_Z82>(availableData, options, "PATIENT_VISIT");
        }
        /// <summary>
        /// Opens on an AL1 line. When AL1 is optional for the version, it also opens on any line
        /// that starts a patient-visit subgroup, as judged by that subgroup's own CanConsume.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || val)
            {
                return val;
            }
            else
            {
                // CanConsume is an instance method, so a fresh subgroup is created only to ask it;
                // the object is discarded and plays no part in parsing.
                FenveLix.PATIENT_VISIT_RSP_Z82 itm = new FenveLix.PATIENT_VISIT_RSP_Z82();
                val = itm.CanConsume(availableData, options);
                // When the subgroup rejects the line, val is false, so the result is false whether
                // or not IsRequired holds.
                if (IsRequired("PATIENT_VISIT", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Runs once before first use and fills the map from typeof(VISIT_RSP_Z82).
        /// </summary>
        static VISIT_RSP_Z82()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RSP_Z82));
        }
        /// <summary>
        /// Writes every AL1 element and then every subgroup, joining all non-empty parts with "\r".
        /// Elements must be non-null, since GetER7 is called on each without a check. Example: two
        /// AL1 lines "A" and "B" and one visit rendering "C" give "A\rB\rC". A subgroup's text may
        /// itself already hold several "\r"-separated segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (AL1 != null)
            {
                if (AL1.Length > 0)
                {
                    for (int i = 0; i < AL1.Length; i++)
                    {
                        FenveLix.AL1 item = AL1[i];
                        string _string = item.GetER7(options);
                        // Empty renderings are dropped, so they leave no blank segment between the
                        // others.
                        if (!string.IsNullOrEmpty(_string))
                        {
                            result.Add(_string);
                        }
                    }
                }
            }
            if (PATIENT_VISIT != null)
            {
                if (PATIENT_VISIT.Length > 0)
                {
                    for (int i = 0; i < PATIENT_VISIT.Length; i++)
                    {
                        // Each subgroup serializes its own segments; this loop only collects and
                        // orders the results.
                        FenveLix.PATIENT_VISIT_RSP_Z82 item = PATIENT_VISIT[i];
                        string _string = item.GetER7(options);
                        if (!string.IsNullOrEmpty(_string))
                        {
                            result.Add(_string);
                        }
                    }
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// PV1 and PV2 for RSP_Z88, attributed from v24 through v281, with the same parse and output
    /// steps as VISIT_RRI_I12.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RSP_Z88:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Shared by all instances of this class and filled once in the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required and non-repeating in each listed version from v24 on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("25 PV1", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked optional in each listed version; a null value simply produces no output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("27 PV2", 27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// Pops PV1 first, then PV2, from the shared stack, mirroring the output order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// True for a PV1 line, or for a PV2 line when PV1 is optional for options.Version; false
        /// for anything else.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Creates the map and fills it from this type once, before the class is first used.
        /// </summary>
        static VISIT_RSP_Z88()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RSP_Z88));
        }
        /// <summary>
        /// Builds the PV1 text and then the PV2 text, drops empty ones, and joins with "\r";
        /// nothing to write gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    
    /// <summary>
    /// PV1 and PV2 for RSP_Z90. The numeric HL7Field arguments differ from VISIT_RSP_Z88, but the
    /// code paths are the same.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VISIT_RSP_Z90:WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Per-class static map, separate from VISIT_RSP_Z88's though filled the same way.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required and non-repeating for v24 through v281.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("26 PV1", 26)]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked optional; the numeric argument per version differs from the PV1 attribute above.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("28 PV2", 28)]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }
        /// <summary>
        /// Reads PV1 before PV2 from the top of the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
        }
        /// <summary>
        /// A PV2 line can start the group only when PV1 is optional for the version; otherwise only
        /// a PV1 line can.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool val = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || val)
            {
                return val;
            }
            else
            {
                val = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PV2", options.Version) || val)
                {
                    return val;
                }
                return false;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "VISIT";
            }
        }
        /// <summary>
        /// Runs once per class and fills the map from typeof(VISIT_RSP_Z90).
        /// </summary>
        static VISIT_RSP_Z90()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RSP_Z90));
        }
        /// <summary>
        /// Output order is PV1 then PV2; null or empty parts are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (PV1 != null)
            {
                string PV1_string = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1_string))
                {
                    result.Add(PV1_string);
                }
            }
            if (PV2 != null)
            {
                string PV2_string = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2_string))
                {
                    result.Add(PV2_string);
                }
            }
            // string.Join puts "\r" only between parts, so the text never ends with a separator.
            return string.Join("\r", result.ToArray());
        }
    }
}
