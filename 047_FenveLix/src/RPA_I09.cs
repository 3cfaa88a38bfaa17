#pragma warning disable 1591

namespace FenveLix {
    using HL7 = WelriFen;
    
    /// <summary>
    /// Marked as a data contract, so each property carrying DataMemberAttribute takes part in
    /// data-contract serialization. Parsing and ER7 output rest on the AbstractMessage base
    /// together with the overrides below.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RPA_I09 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// Static, so one dictionary is shared by every RPA_I09 instance. It is created and filled
        /// once, in the static constructor, before any instance or static member is used, and it is
        /// read back through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        private MSA msaField;
        
        private RF1 rF1Field;
        
        /// <summary>
        /// Repeating parts are held as arrays, and both null and an empty array mean none, because
        /// GetER7 skips either case. ConsumeTextSegments overwrites the field with whatever
        /// ProcessGroupArray returns.
        /// </summary>
        private AUTHORIZATION_RPA_I09[] aUTHORIZATIONField;
        
        private PROVIDER_RPA_I09[] pROVIDERField;
        
        private PID pIDField;
        
        private NK1[] nK1Field;
        
        private GT1[] gT1Field;
        
        private INSURANCE_RPA_I09[] iNSURANCEField;
        
        private ACC aCCField;
        
        private DG1[] dG1Field;
        
        private DRG[] dRGField;
        
        private AL1[] aL1Field;
        
        private PROCEDURE_RPA_I09[] pROCEDUREField;
        
        private RESULTS_RPA_I09 rESULTSField;
        
        private VISIT_RPA_I09 vISITField;
        
        /// <summary>
        /// The message type is stamped only when the base class has already created MSH by the time
        /// this body runs. If MSH is null here, nothing is set, and assigning MSH later does not
        /// add the RPA/I09 type.
        /// </summary>
        public RPA_I09() {
            if ((this.MSH != null)) {
                this.MSH.MessageType = new MSG {
                                MessageCode = "RPA",
                                TriggerEvent = "I09",
                        };
            }
        }
        
        /// <summary>
        /// In HL7Field the second argument is this property's position (2 here), followed by
        /// whether it repeats and whether it is required. Of all the properties, only MSA and PID
        /// carry HL7Required.True. PropertyClassification repeats the same name and position.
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
        /// A repeating group: HL7Repeat.True goes with an array type, and the last HL7Field
        /// argument names the group class AUTHORIZATION_RPA_I09 rather than a segment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AUTHORIZATION", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I09")]
        public AUTHORIZATION_RPA_I09[] AUTHORIZATION {
            get {
                return this.aUTHORIZATIONField;
            }
            set {
                this.aUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PROVIDER", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I09")]
        public PROVIDER_RPA_I09[] PROVIDER {
            get {
                return this.pROVIDERField;
            }
            set {
                this.pROVIDERField = value;
            }
        }
        
        /// <summary>
        /// The second of the two required properties. Positions rise in the same order that
        /// ConsumeTextSegments reads and GetER7 writes: 20 falls after PROVIDER at 12 and before
        /// NK1 at 23.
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
        [HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I09")]
        public INSURANCE_RPA_I09[] INSURANCE {
            get {
                return this.iNSURANCEField;
            }
            set {
                this.iNSURANCEField = value;
            }
        }
        
        /// <summary>
        /// An optional single segment at position 43. It sits between the INSURANCE groups and the
        /// repeating DG1 segments, and it is read and written in that place.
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
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I09")]
        public PROCEDURE_RPA_I09[] PROCEDURE {
            get {
                return this.pROCEDUREField;
            }
            set {
                this.pROCEDUREField = value;
            }
        }
        
        /// <summary>
        /// RESULTS and VISIT are single optional groups, so they are read with ProcessGroup rather
        /// than ProcessGroupArray and written as one entry each.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("RESULTS", 69)]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I09")]
        public RESULTS_RPA_I09 RESULTS {
            get {
                return this.rESULTSField;
            }
            set {
                this.rESULTSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("VISIT", 89)]
        [HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I09")]
        public VISIT_RPA_I09 VISIT {
            get {
                return this.vISITField;
            }
            set {
                this.vISITField = value;
            }
        }
        
        /// <summary>
        /// Reads a stack of segment text into this message and returns that same stack, holding
        /// whatever was not consumed. Each helper takes entries from the shared stack, so the call
        /// order below is the segment order the message expects, from MSA through VISIT. Reordering
        /// these lines changes which text lands in which property.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // Any version other than v23 skips every assignment, so all properties keep their
            // current values. The remaining stack still reaches the Z-segment step below.
            if ((FenveLix.HL7Version.v23 == options.Version)) {
                // Single segments use PopSegmentParseAndCheckRequired with the segment name as the
                // last argument. Repeating segments such as NK1 use the Array variant, and groups
                // use ProcessGroup or ProcessGroupArray with the group name.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                this.AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RPA_I09>(availableData, options, "AUTHORIZATION");
                this.PROVIDER = this.ProcessGroupArray<PROVIDER_RPA_I09>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.INSURANCE = this.ProcessGroupArray<INSURANCE_RPA_I09>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_RPA_I09>(availableData, options, "PROCEDURE");
                this.RESULTS = this.ProcessGroup<RESULTS_RPA_I09>(availableData, options, "RESULTS");
                this.VISIT = this.ProcessGroup<VISIT_RPA_I09>(availableData, options, "VISIT");
            }
            // The null check guards only this step; the v23 branch above passes availableData to
            // the helpers without checking it. Z segments are read only when entries remain after
            // the known segments.
            if (((availableData != null) 
                        && (0 < availableData.Count))) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // This is the same Stack instance that came in, after the helpers and the Z-segment
            // step have taken their entries from it.
            return availableData;
        }
        
        /// <summary>
        /// Returns the static dictionary filled in the static constructor, so every instance hands
        /// back the same object.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// For v23, returns the 22 segment names this type knows, starting with MSH and in the
        /// order the properties read and write them. The list holds segment names only, not group
        /// names such as INSURANCE or VISIT.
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
                // Any other version yields an empty array, never null, so callers can iterate the
                // result without a null check.
                return new string[0];
            }
        }
        
        /// <summary>
        /// A fixed string that matches the class name and identifies the message type.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "RPA_I09";
            }
        }
        
        /// <summary>
        /// Runs once per type before first use. The dictionary must exist before
        /// SetupStaticPropertyMap receives it, and passing typeof(RPA_I09) ties the entries to this
        /// class rather than to another message type.
        /// </summary>
        static RPA_I09() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            HL7.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPA_I09));
        }

        /// <summary>
        /// Builds ER7 text by collecting one string per present part: MSH first, then the
        /// properties in the order ConsumeTextSegments reads them, then any Z segments. The strings
        /// are then joined.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> segmentStrings = new System.Collections.Generic.List<string>();
            // MSH comes from the base class. Like every single part below, it is skipped when null
            // rather than written as an empty entry.
            if (this.MSH != null) {
                segmentStrings.Add(this.MSH.GetER7(options));
            }

            if (this.msaField != null) {
                segmentStrings.Add(this.msaField.GetER7(options));
            }

            if (this.rF1Field != null) {
                segmentStrings.Add(this.rF1Field.GetER7(options));
            }

            // An array adds one entry per element, in index order; a null or empty array adds
            // nothing. Elements are not checked for null, so every element must be non-null, or
            // the GetER7 call on it throws.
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

            // Z segments are appended after every known part, so when present they always end the
            // output.
            segmentStrings.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return between them and none after the last.
            // Example: MSH, MSA, PID and two NK1 entries give five strings and four separators; a
            // message with nothing set and no Z segments gives an empty string.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
}

#pragma warning restore 1591
