#pragma warning disable 1591

namespace FenveLix {
    using HL7 = WelriFen;
    
    /// <summary>
    /// DataContractAttribute lets data-contract serializers pick up every property marked
    /// DataMemberAttribute. HL7 reading and writing come from the AbstractMessage base plus the
    /// overrides in this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RPA_I10 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// A single dictionary for the whole RPA_I10 type, built in the static constructor before
        /// any use and handed out unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        private MSA msaField;
        
        private RF1 rF1Field;
        
        /// <summary>
        /// An array field for a repeating group. GetER7 treats null and zero length alike and
        /// writes nothing for them, and parsing replaces the field with the result of
        /// ProcessGroupArray.
        /// </summary>
        private AUTHORIZATION_RPA_I10[] aUTHORIZATIONField;
        
        private PROVIDER_RPA_I10[] pROVIDERField;
        
        private PID pIDField;
        
        private NK1[] nK1Field;
        
        private GT1[] gT1Field;
        
        private INSURANCE_RPA_I10[] iNSURANCEField;
        
        private ACC aCCField;
        
        private DG1[] dG1Field;
        
        private DRG[] dRGField;
        
        private AL1[] aL1Field;
        
        private PROCEDURE_RPA_I10[] pROCEDUREField;
        
        private RESULTS_RPA_I10 rESULTSField;
        
        private VISIT_RPA_I10 vISITField;
        
        /// <summary>
        /// The RPA/I10 message type is set only if MSH is already non-null when this constructor
        /// body runs. Otherwise the type stays unset, and later assignments to MSH do not trigger
        /// it.
        /// </summary>
        public RPA_I10() {
            if ((this.MSH != null)) {
                this.MSH.MessageType = new MSG {
                                MessageCode = "RPA",
                                TriggerEvent = "I10",
                        };
            }
        }
        
        /// <summary>
        /// The HL7Field arguments give version v23, position 2, non-repeating, required, and the
        /// name MSA. MSA and PID are the only properties in this class marked HL7Required.True, and
        /// PropertyClassification repeats the name and position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA {
            get {
                return this.msaField;
            }
            set {
                this.msaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("RF1", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        public RF1 RF1 {
            get {
                return this.rF1Field;
            }
            set {
                this.rF1Field = value;
            }
        }
        
        /// <summary>
        /// Array type with HL7Repeat.True. The final HL7Field argument is the group class name
        /// AUTHORIZATION_RPA_I10, not a segment name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AUTHORIZATION", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I10")]
        public AUTHORIZATION_RPA_I10[] AUTHORIZATION {
            get {
                return this.aUTHORIZATIONField;
            }
            set {
                this.aUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PROVIDER", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I10")]
        public PROVIDER_RPA_I10[] PROVIDER {
            get {
                return this.pROVIDERField;
            }
            set {
                this.pROVIDERField = value;
            }
        }
        
        /// <summary>
        /// Required, like MSA. Its position of 20 sits between PROVIDER at 12 and NK1 at 23,
        /// matching the sequence used by both parsing and ER7 output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PID", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("NK1", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 {
            get {
                return this.nK1Field;
            }
            set {
                this.nK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("GT1", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 {
            get {
                return this.gT1Field;
            }
            set {
                this.gT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("INSURANCE", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I10")]
        public INSURANCE_RPA_I10[] INSURANCE {
            get {
                return this.iNSURANCEField;
            }
            set {
                this.iNSURANCEField = value;
            }
        }
        
        /// <summary>
        /// ACC is a non-repeating, optional segment at position 43. It is read after the INSURANCE
        /// groups and before the DG1 segments, and written in the same place.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("ACC", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC {
            get {
                return this.aCCField;
            }
            set {
                this.aCCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("DG1", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("DRG", 52)]
        [HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "DRG")]
        public DRG[] DRG {
            get {
                return this.dRGField;
            }
            set {
                this.dRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AL1", 57)]
        [HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 {
            get {
                return this.aL1Field;
            }
            set {
                this.aL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PROCEDURE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I10")]
        public PROCEDURE_RPA_I10[] PROCEDURE {
            get {
                return this.pROCEDUREField;
            }
            set {
                this.pROCEDUREField = value;
            }
        }
        
        /// <summary>
        /// A single optional group, so it is read with ProcessGroup instead of the array variant
        /// and contributes at most one entry to GetER7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("RESULTS", 69)]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I10")]
        public RESULTS_RPA_I10 RESULTS {
            get {
                return this.rESULTSField;
            }
            set {
                this.rESULTSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("VISIT", 89)]
        [HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I10")]
        public VISIT_RPA_I10 VISIT {
            get {
                return this.vISITField;
            }
            set {
                this.vISITField = value;
            }
        }
        
        /// <summary>
        /// Fills this message from a stack of segment text and returns that stack with whatever is
        /// left. Because every helper draws from the same stack, the order of the calls below is
        /// the segment order the message requires. Moving a line would hand later text to the wrong
        /// property.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // For a version other than v23, no property is assigned, but any entries in the stack
            // are still offered to the Z-segment step.
            if ((FenveLix.HL7Version.v23 == options.Version)) {
                // Non-repeating segments go through PopSegmentParseAndCheckRequired, repeating
                // segments through its Array form, and groups through ProcessGroup or
                // ProcessGroupArray. Each call receives the name of what it reads.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                this.AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RPA_I10>(availableData, options, "AUTHORIZATION");
                this.PROVIDER = this.ProcessGroupArray<PROVIDER_RPA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.INSURANCE = this.ProcessGroupArray<INSURANCE_RPA_I10>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_RPA_I10>(availableData, options, "PROCEDURE");
                this.RESULTS = this.ProcessGroup<RESULTS_RPA_I10>(availableData, options, "RESULTS");
                this.VISIT = this.ProcessGroup<VISIT_RPA_I10>(availableData, options, "VISIT");
            }
            // Only this step checks availableData for null; the v23 helper calls above receive it
            // as given. ConsumeZSegmentsFromText runs only when at least one entry is left.
            if (((availableData != null) 
                        && (0 < availableData.Count))) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The parameter is never reassigned, so the caller gets back its own Stack, minus the
            // entries consumed here.
            return availableData;
        }
        
        /// <summary>
        /// Every instance shares and returns the one static dictionary set up in the static
        /// constructor.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// For v23 the result is a fresh array of 22 segment names in read and write order,
        /// beginning with MSH. Group names such as RESULTS do not appear; only segment names do.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if ((FenveLix.HL7Version.v23 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "RF1",
                        "AUT",
                        "CTD",
                        "PRD",
                        "PID",
                        "NK1",
                        "GT1",
                        "IN1",
                        "IN2",
                        "IN3",
                        "ACC",
                        "DG1",
                        "DRG",
                        "AL1",
                        "PR1",
                        "OBR",
                        "NTE",
                        "OBX",
                        "PV1",
                        "PV2"};
            }
            else {
                // For every other version the result is an empty array, not null, so looping over
                // it needs no null guard.
                return new string[0];
            }
        }
        
        /// <summary>
        /// Returns the fixed string that names this message type; it is the same text as the class
        /// name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "RPA_I10";
            }
        }
        
        /// <summary>
        /// Executes once per type, before first use. The dictionary is created first so that
        /// SetupStaticPropertyMap has an object to fill, and typeof(RPA_I10) makes the entries
        /// describe this class.
        /// </summary>
        static RPA_I10() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            HL7.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPA_I10));
        }

        /// <summary>
        /// Produces ER7 by listing one string per present part in a fixed order: MSH, then each
        /// property in parsing order, then Z segments. The list is joined into a single string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> segmentStrings = new System.Collections.Generic.List<string>();
            // MSH is inherited from the base class. A null MSH, like any null single part here, is
            // left out rather than written empty.
            if (this.MSH != null) {
                segmentStrings.Add(this.MSH.GetER7(options));
            }

            if (this.msaField != null) {
                segmentStrings.Add(this.msaField.GetER7(options));
            }

            if (this.rF1Field != null) {
                segmentStrings.Add(this.rF1Field.GetER7(options));
            }

            // Each array element adds its own entry in index order, and null or empty arrays add
            // none. No element is checked for null, so a null element makes its GetER7 call throw.
            if (this.aUTHORIZATIONField != null
                        && (0 < this.aUTHORIZATIONField.Length)) {
                        for (int i = 0; (i < this.aUTHORIZATIONField.Length); i = (i + 1)) {
                            segmentStrings.Add(this.aUTHORIZATIONField[i].GetER7(options));
                        }
                    }

            if (this.pROVIDERField != null
                        && (0 < this.pROVIDERField.Length)) {
                        for (int i = 0; (i < this.pROVIDERField.Length); i = (i + 1)) {
                            segmentStrings.Add(this.pROVIDERField[i].GetER7(options));
                        }
                    }

            if (this.pIDField != null) {
                segmentStrings.Add(this.pIDField.GetER7(options));
            }

            if (this.nK1Field != null
                        && (0 < this.nK1Field.Length)) {
                        for (int i = 0; (i < this.nK1Field.Length); i = (i + 1)) {
                            segmentStrings.Add(this.nK1Field[i].GetER7(options));
                        }
                    }

            if (this.gT1Field != null
                        && (0 < this.gT1Field.Length)) {
                        for (int i = 0; (i < this.gT1Field.Length); i = (i + 1)) {
                            segmentStrings.Add(this.gT1Field[i].GetER7(options));
                        }
                    }

            if (this.iNSURANCEField != null
                        && (0 < this.iNSURANCEField.Length)) {
                        for (int i = 0; (i < this.iNSURANCEField.Length); i = (i + 1)) {
                            segmentStrings.Add(this.iNSURANCEField[i].GetER7(options));
                        }
                    }

            if (this.aCCField != null) {
                segmentStrings.Add(this.aCCField.GetER7(options));
            }

            if (this.dG1Field != null
                        && (0 < this.dG1Field.Length)) {
                        for (int i = 0; (i < this.dG1Field.Length); i = (i + 1)) {
                            segmentStrings.Add(this.dG1Field[i].GetER7(options));
                        }
                    }

            if (this.dRGField != null
                        && (0 < this.dRGField.Length)) {
                        for (int i = 0; (i < this.dRGField.Length); i = (i + 1)) {
                            segmentStrings.Add(this.dRGField[i].GetER7(options));
                        }
                    }

            if (this.aL1Field != null
                        && (0 < this.aL1Field.Length)) {
                        for (int i = 0; (i < this.aL1Field.Length); i = (i + 1)) {
                            segmentStrings.Add(this.aL1Field[i].GetER7(options));
                        }
                    }

            if (this.pROCEDUREField != null
                        && (0 < this.pROCEDUREField.Length)) {
                        for (int i = 0; (i < this.pROCEDUREField.Length); i = (i + 1)) {
                            segmentStrings.Add(this.pROCEDUREField[i].GetER7(options));
                        }
                    }

            if (this.rESULTSField != null) {
                segmentStrings.Add(this.rESULTSField.GetER7(options));
            }

            if (this.vISITField != null) {
                segmentStrings.Add(this.vISITField.GetER7(options));
            }

            // Z segments always follow all known parts, so they close the output whenever any
            // exist.
            segmentStrings.AddRange(this.GetZSegmentsER7(options));
            // Carriage returns go between entries, with none trailing. Example: MSH, MSA, PID and
            // one ACC give four strings and three separators; with only MSH set and no Z segments,
            // the result is just MSH's text.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
}

#pragma warning restore 1591
