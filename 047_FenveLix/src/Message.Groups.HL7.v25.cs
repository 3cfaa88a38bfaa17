/*
 * Two HL7 group types are defined here. The command group holds ECD, TQ1, nested
 * specimen-container groups and CNS. The command-response group holds ECD, SAC, ECR and nested
 * specimen-container groups. Each class parses by passing one shared stack of segment strings to
 * its members in declared order. Its CanConsume probes those members in the same order, and GetER7
 * writes ER7 text by joining their non-empty output with carriage returns. Single segments go
 * through PopSegmentParseAndCheckRequired, repeated segments through its Array variant, and nested
 * groups through ProcessGroupArray. Each class's static dictionary is built once in its static
 * constructor and backs MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {    
    
    
    /// <summary>
    /// Represents a COMMAND_EAC_U07 as defined in HL7.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class COMMAND_EAC_U07 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared by every COMMAND_EAC_U07 and filled once by the static constructor. It is kept
        /// apart from the map of COMMAND_RESPONSE_EAR_U08, whose members differ.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Gets or sets the 'ECD' field.
        /// </summary>
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 ECD", 4)]
        public ECD[] ECD {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'TQ1' field.
        /// </summary>
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("6 TQ1", 6)]
        public TQ1 TQ1 {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'SPECIMEN_CONTAINER' field.
        /// </summary>
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER_EAC_U07")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("7 SPECIMEN_CONTAINER", 7)]
        public SPECIMEN_CONTAINER_EAC_U07[] SPECIMEN_CONTAINER {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'CNS' field.
        /// </summary>
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CNS")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("10 CNS", 10)]
        public CNS CNS {
            get;
            set;
        }
        
        /// <summary>
        /// Members are read from the one shared stack in the order ECD, TQ1, SPECIMEN_CONTAINER,
        /// CNS. This is the same order CanConsume probes and GetER7 writes, so the three methods
        /// must be changed together if a member is moved.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
                    System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // ECD is an array in this group and so goes through the Array helper, unlike the
            // single ECD of COMMAND_RESPONSE_EAR_U08.
            this.ECD = this.PopSegmentParseAndCheckRequiredArray<ECD>(availableData, options, "ECD");
            this.TQ1 = this.PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            // The nested groups sit between TQ1 and CNS, so CNS is only handed the stack after the
            // specimen-container groups have had it.
            this.SPECIMEN_CONTAINER = this.ProcessGroupArray<SPECIMEN_CONTAINER_EAC_U07>(availableData, options, "SPECIMEN_CONTAINER");
            this.CNS = this.PopSegmentParseAndCheckRequired<CNS>(availableData, options, "CNS");
        }
        
        /// <summary>
        /// Returns the result of the first member, in the order ECD, TQ1, SPECIMEN_CONTAINER, CNS,
        /// that is either required for options.Version or matches availableData. Example: with ECD
        /// required and availableData "TQ1|...", the method returns false without testing TQ1. With
        /// ECD not required, the TQ1 check returns true. Prefix checks are ordinal and ignore case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool startsWithEcd = availableData.StartsWith("ECD", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("ECD", options.Version) | startsWithEcd)
                        == true)) {
                return startsWithEcd;
            }
            // Reached only when ECD is not required for this version and the string does not start
            // with ECD.
            bool startsWithTq1 = availableData.StartsWith("TQ1", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("TQ1", options.Version) | startsWithTq1)
                        == true)) {
                return startsWithTq1;
            }
            // A throwaway SPECIMEN_CONTAINER_EAC_U07 answers for the nested group, so this group
            // can also begin with whatever segment that group accepts. That applies only once ECD
            // and TQ1 have passed without deciding.
            bool canConsumeSpecimenContainer = new SPECIMEN_CONTAINER_EAC_U07().CanConsume(availableData, options);
            if (((this.IsRequired("SPECIMEN_CONTAINER", options.Version) | canConsumeSpecimenContainer)
                        == true)) {
                return canConsumeSpecimenContainer;
            }
            // Last probe, reached only when ECD, TQ1 and the container group are all not required
            // and none matched.
            bool startsWithCns = availableData.StartsWith("CNS", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("CNS", options.Version) | startsWithCns)
                        == true)) {
                return startsWithCns;
            }
            // Reached only when no member is required and none of the four probes matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The group name without the _EAC_U07 suffix that the class name carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMAND";
            }
        }
        
        /// <summary>
        /// Runs once per type before first use, so all instances share this one map.
        /// </summary>
        static COMMAND_EAC_U07() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMAND_EAC_U07));
        }
        
        /// <summary>
        /// Writes each ECD, then TQ1, each specimen container, then CNS, skipping null members and
        /// empty output. The text of a nested container may itself hold several "\r"-joined
        /// segments and is appended unchanged. Example: ECD entries "ECD|1" and "ECD|2", no TQ1, no
        /// containers and CNS "CNS|x" give "ECD|1\rECD|2\rCNS|x".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();
            if ((this.ECD != null)) {
                for (int i = 0; (i < this.ECD.Length); i = (i + 1)) {
                    // Every element of a non-null ECD array is dereferenced, so the array must
                    // hold no null entries.
                    string val = this.ECD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            if ((this.TQ1 != null)) {
                string val = this.TQ1.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            if ((this.SPECIMEN_CONTAINER != null)) {
                for (int i = 0; (i < this.SPECIMEN_CONTAINER.Length); i = (i + 1)) {
                    // Same rule for nested groups: each element must be non-null before its GetER7
                    // is called.
                    string val = this.SPECIMEN_CONTAINER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            if ((this.CNS != null)) {
                string val = this.CNS.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            // An empty list joins to the empty string, so a group with nothing set writes nothing.
            return string.Join("\r", retVal.ToArray());
        }
    }
    
    /// <summary>
    /// Represents a COMMAND_RESPONSE_EAR_U08 as defined in HL7.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class COMMAND_RESPONSE_EAR_U08 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared by every COMMAND_RESPONSE_EAR_U08 and filled once by the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Gets or sets the 'ECD' field.
        /// </summary>
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 ECD", 4)]
        public ECD ECD {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'SAC' field.
        /// </summary>
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "SAC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("6 SAC", 6)]
        public SAC SAC {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'ECR' field.
        /// </summary>
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("8 ECR", 8)]
        public ECR ECR {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'SPECIMEN_CONTAINER' field.
        /// </summary>
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_EAR_U08")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("6 SPECIMEN_CONTAINER", 6)]
        public SPECIMEN_CONTAINER_EAR_U08[] SPECIMEN_CONTAINER {
            get;
            set;
        }
        
        /// <summary>
        /// Reads ECD, SAC and ECR as single segments, then the repeated specimen-container groups,
        /// all from the shared stack. The order matches CanConsume and GetER7, and here the nested
        /// groups come last rather than in the middle as in COMMAND_EAC_U07.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
                    System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.ECD = this.PopSegmentParseAndCheckRequired<ECD>(availableData, options, "ECD");
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.ECR = this.PopSegmentParseAndCheckRequired<ECR>(availableData, options, "ECR");
            this.SPECIMEN_CONTAINER = this.ProcessGroupArray<SPECIMEN_CONTAINER_EAR_U08>(availableData, options, "SPECIMEN_CONTAINER");
        }
        
        /// <summary>
        /// Applies the same rule, where the first member that is required or matches decides, over
        /// ECD, SAC, ECR and then the nested container group. Example: with ECD required, "ecd|..."
        /// returns true because the prefix test ignores case. With ECD required, "SAC|..." returns
        /// false even though SAC is a member, because ECD decides first.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool startsWithEcd = availableData.StartsWith("ECD", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("ECD", options.Version) | startsWithEcd)
                        == true)) {
                return startsWithEcd;
            }
            // Reached only when ECD is not required for this version and the string does not start
            // with ECD.
            bool startsWithSac = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("SAC", options.Version) | startsWithSac)
                        == true)) {
                return startsWithSac;
            }
            // Reached only when neither ECD nor SAC is required and neither prefix matched.
            bool startsWithEcr = availableData.StartsWith("ECR", System.StringComparison.OrdinalIgnoreCase);
            if (((this.IsRequired("ECR", options.Version) | startsWithEcr)
                        == true)) {
                return startsWithEcr;
            }
            // A throwaway SPECIMEN_CONTAINER_EAR_U08 answers for the nested group, and it is
            // consulted only after all three single segments have passed without deciding.
            bool canConsumeSpecimenContainer = new SPECIMEN_CONTAINER_EAR_U08().CanConsume(availableData, options);
            if (((this.IsRequired("SPECIMEN_CONTAINER", options.Version) | canConsumeSpecimenContainer)
                        == true)) {
                return canConsumeSpecimenContainer;
            }
            // Reached only when no member is required and none of the four probes matched.
            return false;
        }
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The group name without the _EAR_U08 suffix that the class name carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "COMMAND_RESPONSE";
            }
        }
        
        /// <summary>
        /// Runs once per type before first use, so all instances share this one map.
        /// </summary>
        static COMMAND_RESPONSE_EAR_U08() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMAND_RESPONSE_EAR_U08));
        }
        
        /// <summary>
        /// Writes ECD, SAC and ECR, then each specimen container, joined with "\r", and skips null
        /// members and empty output. Example: ECD "ECD|a", SAC null, ECR "ECR|b" and no containers
        /// give "ECD|a\rECR|b". If every member is null or writes nothing, the result is the empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();
            if ((this.ECD != null)) {
                string val = this.ECD.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            if ((this.SAC != null)) {
                string val = this.SAC.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            if ((this.ECR != null)) {
                string val = this.ECR.GetER7(options);
                if (!string.IsNullOrEmpty(val)) {
                    retVal.Add(val);
                }
            }
            if ((this.SPECIMEN_CONTAINER != null)) {
                for (int i = 0; (i < this.SPECIMEN_CONTAINER.Length); i = (i + 1)) {
                    // Every element of a non-null SPECIMEN_CONTAINER array is dereferenced, so the
                    // array must hold no null entries.
                    string val = this.SPECIMEN_CONTAINER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val)) {
                        retVal.Add(val);
                    }
                }
            }
            return string.Join("\r", retVal.ToArray());
        }
    }
}
