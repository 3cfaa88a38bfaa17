/*
 * Models the HL7 CCU^I20 message for versions 2.7, 2.8 and 2.8.1. It keeps the message's segments
 * and segment groups as properties and converts them to and from ER7 text, HL7's pipe-delimited
 * encoding. ConsumeTextSegments pops a stack of segment strings into the properties in the
 * version's fixed order and passes any leftovers to the Z-segment handler. GetER7 walks the same
 * properties in the same order to rebuild the text. Each property's per-version position and
 * required flag sit in HL7Field attributes, and a static map built once from this type backs
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;

	/// <summary>
	/// Only the properties marked DataMember take part in DataContract serialization. Each
	/// property's HL7Field attributes give, per version, its sequence position, whether it repeats
	/// and whether it is required. Positions drift between versions: CLINICAL_HISTORY is at 39 in
	/// 2.7 but 42 in 2.8 and 2.8.1, and PATHWAY is at 138 versus 159. PropertyClassification
	/// carries the 2.7 number for every property. PATIENT_VISITS is marked required only for 2.8
	/// and 2.8.1, and optional in 2.7.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class CCU_I20 : AbstractMessage {
		/// <summary>
		/// The base constructor runs first; afterwards the header's message type is set to code CCU
		/// and trigger I20, so a new instance identifies itself without the caller filling that in.
		/// </summary>
		public CCU_I20() : base() {
			// If the base constructor left MSH null, the message type is simply not set, rather
			// than an exception being thrown.
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "CCU", TriggerEvent = "I20" };
			}
		}
        // S: SFT
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 2)]
        [System.Runtime.Serialization.DataMember]
        public SFT[] SFT { get; set; }
        // S: UAC
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 3)]
        [System.Runtime.Serialization.DataMember]
        public UAC UAC { get; set; }
        // S: RF1
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [PropertyClassification("RF1", 4)]
        [System.Runtime.Serialization.DataMember]
        public RF1 RF1 { get; set; }
        // G: PROVIDER_CONTACT
         [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCU_I20")]
         [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCU_I20")]
         [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCU_I20")]
         [PropertyClassification("PROVIDER_CONTACT", 5)]
         [System.Runtime.Serialization.DataMember]
         public PROVIDER_CONTACT_CCU_I20[] PROVIDER_CONTACT { get; set; }
        // G: PATIENT
         [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATIENT_CCU_I20")]
         [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATIENT_CCU_I20")]
         [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATIENT_CCU_I20")]
         [PropertyClassification("PATIENT", 9)]
         [System.Runtime.Serialization.DataMember]
         public PATIENT_CCU_I20[] PATIENT { get; set; }
        // S: NK1
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [PropertyClassification("NK1", 13)]
        [System.Runtime.Serialization.DataMember]
        public NK1[] NK1 { get; set; }
        // G: INSURANCE
         [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_CCU_I20")]
         [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_CCU_I20")]
         [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_CCU_I20")]
         [PropertyClassification("INSURANCE", 14)]
         [System.Runtime.Serialization.DataMember]
         public INSURANCE_CCU_I20[] INSURANCE { get; set; }
        // G: APPOINTMENT_HISTORY
         [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCU_I20")]
         [PropertyClassification("APPOINTMENT_HISTORY", 19)]
         [System.Runtime.Serialization.DataMember]
         public APPOINTMENT_HISTORY_CCU_I20[] APPOINTMENT_HISTORY { get; set; }
        // G: CLINICAL_HISTORY
         [HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCU_I20")]
         [PropertyClassification("CLINICAL_HISTORY", 39)]
         [System.Runtime.Serialization.DataMember]
         public CLINICAL_HISTORY_CCU_I20[] CLINICAL_HISTORY { get; set; }
        // G: PATIENT_VISITS
         [HL7Field(HL7Version.v27, 83, HL7Repeat.True, HL7Required.False, "PATIENT_VISITS_CCU_I20")]
         [HL7Field(HL7Version.v28, 89, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCU_I20")]
         [HL7Field(HL7Version.v281, 89, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCU_I20")]
         [PropertyClassification("PATIENT_VISITS", 83)]
         [System.Runtime.Serialization.DataMember]
         public PATIENT_VISITS_CCU_I20[] PATIENT_VISITS { get; set; }
        // G: MEDICATION_HISTORY
         [HL7Field(HL7Version.v27, 87, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v28, 93, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCU_I20")]
         [HL7Field(HL7Version.v281, 93, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCU_I20")]
         [PropertyClassification("MEDICATION_HISTORY", 87)]
         [System.Runtime.Serialization.DataMember]
         public MEDICATION_HISTORY_CCU_I20[] MEDICATION_HISTORY { get; set; }
        // G: PROBLEM
         [HL7Field(HL7Version.v27, 108, HL7Repeat.True, HL7Required.False, "PROBLEM_CCU_I20")]
         [HL7Field(HL7Version.v28, 123, HL7Repeat.True, HL7Required.False, "PROBLEM_CCU_I20")]
         [HL7Field(HL7Version.v281, 123, HL7Repeat.True, HL7Required.False, "PROBLEM_CCU_I20")]
         [PropertyClassification("PROBLEM", 108)]
         [System.Runtime.Serialization.DataMember]
         public PROBLEM_CCU_I20[] PROBLEM { get; set; }
        // G: GOAL
         [HL7Field(HL7Version.v27, 123, HL7Repeat.True, HL7Required.False, "GOAL_CCU_I20")]
         [HL7Field(HL7Version.v28, 141, HL7Repeat.True, HL7Required.False, "GOAL_CCU_I20")]
         [HL7Field(HL7Version.v281, 141, HL7Repeat.True, HL7Required.False, "GOAL_CCU_I20")]
         [PropertyClassification("GOAL", 123)]
         [System.Runtime.Serialization.DataMember]
         public GOAL_CCU_I20[] GOAL { get; set; }
        // G: PATHWAY
         [HL7Field(HL7Version.v27, 138, HL7Repeat.True, HL7Required.False, "PATHWAY_CCU_I20")]
         [HL7Field(HL7Version.v28, 159, HL7Repeat.True, HL7Required.False, "PATHWAY_CCU_I20")]
         [HL7Field(HL7Version.v281, 159, HL7Repeat.True, HL7Required.False, "PATHWAY_CCU_I20")]
         [PropertyClassification("PATHWAY", 138)]
         [System.Runtime.Serialization.DataMember]
         public PATHWAY_CCU_I20[] PATHWAY { get; set; }
        // S: REL
        [HL7Field(HL7Version.v27, 153, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v28, 177, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v281, 177, HL7Repeat.True, HL7Required.False, "REL")]
        [PropertyClassification("REL", 153)]
        [System.Runtime.Serialization.DataMember]
        public REL[] REL { get; set; }

        /// <summary>
        /// Fills this message from a stack of raw segment strings and returns that stack with
        /// whatever was not consumed. The helpers are called in message order, each with the
        /// segment or group name it should read, so reordering two calls changes which property
        /// receives which stacked segments. MSH is not popped here. If options.Version is not 2.7,
        /// 2.8 or 2.8.1, none of the three blocks runs and no standard segment is parsed.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // In the 2.7 ordering, single segments (UAC, RF1) go through
            // PopSegmentParseAndCheckRequired and repeating segments (SFT, NK1, REL) through its
            // Array variant. Nested groups go through ProcessGroupArray, which returns an array
            // for each group property.
            if (HL7Version.v27 == options.Version) {
                // SFT is read first, directly after the header position.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                // Group properties are assigned without the this prefix but are the same instance
                // properties that the segment lines set.
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCU_I20>(availableData, options, "PROVIDER_CONTACT");
                PATIENT = this.ProcessGroupArray<PATIENT_CCU_I20>(availableData, options, "PATIENT");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCU_I20>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCU_I20>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCU_I20>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCU_I20>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCU_I20>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCU_I20>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCU_I20>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCU_I20>(availableData, options, "PATHWAY");
                // REL is the last standard segment; anything left after it is treated as trailing
                // data below.
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            // The 2.8 block repeats the 2.7 calls line for line. The version differences (shifted
            // positions, PATIENT_VISITS becoming required, PRT in the segment list) appear only in
            // the attributes and in GetSegmentListForVersion, not in this call sequence.
            if (HL7Version.v28 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCU_I20>(availableData, options, "PROVIDER_CONTACT");
                PATIENT = this.ProcessGroupArray<PATIENT_CCU_I20>(availableData, options, "PATIENT");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCU_I20>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCU_I20>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCU_I20>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCU_I20>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCU_I20>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCU_I20>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCU_I20>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCU_I20>(availableData, options, "PATHWAY");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            // The 2.8.1 block is identical to the other two, so an edit to one block has to be
            // copied to the others if the three versions are to keep parsing alike.
            if (HL7Version.v281 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCU_I20>(availableData, options, "PROVIDER_CONTACT");
                PATIENT = this.ProcessGroupArray<PATIENT_CCU_I20>(availableData, options, "PATIENT");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCU_I20>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCU_I20>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCU_I20>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCU_I20>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCU_I20>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCU_I20>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCU_I20>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCU_I20>(availableData, options, "PATHWAY");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            // Anything still on the stack after the standard structure is offered to the Z-segment
            // handler. The count check skips that call when everything was consumed, and the null
            // check lets a null stack pass through without an exception.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returning the stack lets an enclosing parser continue with whatever the Z-segment
            // step left behind.
            return availableData;
        }
        /// <summary>
        /// Points the base class at the static map shared by all instances of this type, which is
        /// filled once in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Returns the flat list of segment identifiers a message of the given version may contain,
        /// in structure order, with group contents listed inline. A new array is built on every
        /// call, so a caller may change its copy freely. An unrecognised version gets an empty
        /// array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v27 == version) {
                // The 2.7 list has 45 names from MSH to REL and, unlike the later versions, no
                // PRT.
                return new string[] {
                    "MSH",
                    "SFT",
                    "UAC",
                    "RF1",
                    "PRD",
                    "CTD",
                    "PID",
                    "PD1",
                    "NK1",
                    "IN1",
                    "IN2",
                    "IN3",
                    "SCH",
                    "RGS",
                    "AIS",
                    "AIG",
                    "AIL",
                    "AIP",
                    "OBX",
                    "ORC",
                    "OBR",
                    "ODS",
                    "PR1",
                    "AL1",
                    "IAM",
                    "ACC",
                    "RMI",
                    "DB1",
                    "DG1",
                    "DRG",
                    "PDA",
                    "ROL",
                    "VAR",
                    "CTI",
                    "PV1",
                    "PV2",
                    "RXO",
                    "RXR",
                    "RXC",
                    "RXE",
                    "RXA",
                    "PRB",
                    "GOL",
                    "PTH",
                    "REL"
                };
            } else if (HL7Version.v28 == version) {
                // 2.8 inserts PRT between PRB and GOL, giving 46 names; every other entry matches
                // 2.7.
                return new string[] {
                    "MSH",
                    "SFT",
                    "UAC",
                    "RF1",
                    "PRD",
                    "CTD",
                    "PID",
                    "PD1",
                    "NK1",
                    "IN1",
                    "IN2",
                    "IN3",
                    "SCH",
                    "RGS",
                    "AIS",
                    "AIG",
                    "AIL",
                    "AIP",
                    "OBX",
                    "ORC",
                    "OBR",
                    "ODS",
                    "PR1",
                    "AL1",
                    "IAM",
                    "ACC",
                    "RMI",
                    "DB1",
                    "DG1",
                    "DRG",
                    "PDA",
                    "ROL",
                    "VAR",
                    "CTI",
                    "PV1",
                    "PV2",
                    "RXO",
                    "RXR",
                    "RXC",
                    "RXE",
                    "RXA",
                    "PRB",
                    "PRT",
                    "GOL",
                    "PTH",
                    "REL"
                };
            } else if (HL7Version.v281 == version) {
                // The 2.8.1 list is the same as the 2.8 list.
                return new string[] {
                    "MSH",
                    "SFT",
                    "UAC",
                    "RF1",
                    "PRD",
                    "CTD",
                    "PID",
                    "PD1",
                    "NK1",
                    "IN1",
                    "IN2",
                    "IN3",
                    "SCH",
                    "RGS",
                    "AIS",
                    "AIG",
                    "AIL",
                    "AIP",
                    "OBX",
                    "ORC",
                    "OBR",
                    "ODS",
                    "PR1",
                    "AL1",
                    "IAM",
                    "ACC",
                    "RMI",
                    "DB1",
                    "DG1",
                    "DRG",
                    "PDA",
                    "ROL",
                    "VAR",
                    "CTI",
                    "PV1",
                    "PV2",
                    "RXO",
                    "RXR",
                    "RXC",
                    "RXE",
                    "RXA",
                    "PRB",
                    "PRT",
                    "GOL",
                    "PTH",
                    "REL"
                };
            } else return new string[0];

        }

		/// <summary>
		/// The name reported for this message type: the message code and trigger event joined by an
		/// underscore, matching what the constructor puts in MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "CCU_I20";
        /// <summary>
        /// A lookup from string keys to required flags, shared by every instance. The static field
        /// initializer runs before the static constructor body, so the dictionary already exists
        /// when it is filled.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// A static constructor runs once, before first use of the type. The map is therefore
        /// complete before any instance can reach it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static CCU_I20() {
            // The map is populated from this type's own metadata, so adding, removing or
            // re-attributing a property changes what it holds.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCU_I20));
        }

        /// <summary>
        /// Serialises the message to ER7. Each present segment or group adds its own ER7 string in
        /// the order ConsumeTextSegments reads them, and the pieces are joined with carriage
        /// returns, the HL7 segment separator. Null or empty arrays are skipped, so absent optional
        /// parts leave no blank lines. Every element of a non-empty array is rendered, however, so
        /// no array may hold a null entry.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            // MSH comes first when present; when it is null, the output starts with the next
            // present segment.
            if (this.MSH != null) { segments.Add(this.MSH.GetER7(options)); }
            // Both checks are needed: the null check avoids dereferencing an unset property, and
            // the length check skips an allocated but empty array.
            if (this.SFT != null && this.SFT.Length > 0) {
              for (int i = 0; i < this.SFT.Length; i++) { segments.Add(this.SFT[i].GetER7(options)); }
            }
            if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
            if (this.RF1 != null) { segments.Add(this.RF1.GetER7(options)); }
            // Each group's GetER7 result becomes one list entry, so whatever separators the group
            // puts between its own segments are kept as they are.
            if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length > 0) {
              for (int i = 0; i < PROVIDER_CONTACT.Length; i++) { segments.Add(PROVIDER_CONTACT[i].GetER7(options)); }
            }
            if (PATIENT != null && PATIENT.Length > 0) {
              for (int i = 0; i < PATIENT.Length; i++) { segments.Add(PATIENT[i].GetER7(options)); }
            }
            if (this.NK1 != null && this.NK1.Length > 0) {
              for (int i = 0; i < this.NK1.Length; i++) { segments.Add(this.NK1[i].GetER7(options)); }
            }
            if (INSURANCE != null && INSURANCE.Length > 0) {
              for (int i = 0; i < INSURANCE.Length; i++) { segments.Add(INSURANCE[i].GetER7(options)); }
            }
            if (APPOINTMENT_HISTORY != null && APPOINTMENT_HISTORY.Length > 0) {
              for (int i = 0; i < APPOINTMENT_HISTORY.Length; i++) { segments.Add(APPOINTMENT_HISTORY[i].GetER7(options)); }
            }
            if (CLINICAL_HISTORY != null && CLINICAL_HISTORY.Length > 0) {
              for (int i = 0; i < CLINICAL_HISTORY.Length; i++) { segments.Add(CLINICAL_HISTORY[i].GetER7(options)); }
            }
            // PATIENT_VISITS is written the same way for every version; its required flag for 2.8
            // and 2.8.1 is not checked here, so an empty value simply produces nothing.
            if (PATIENT_VISITS != null && PATIENT_VISITS.Length > 0) {
              for (int i = 0; i < PATIENT_VISITS.Length; i++) { segments.Add(PATIENT_VISITS[i].GetER7(options)); }
            }
            if (MEDICATION_HISTORY != null && MEDICATION_HISTORY.Length > 0) {
              for (int i = 0; i < MEDICATION_HISTORY.Length; i++) { segments.Add(MEDICATION_HISTORY[i].GetER7(options)); }
            }
            if (PROBLEM != null && PROBLEM.Length > 0) {
              for (int i = 0; i < PROBLEM.Length; i++) { segments.Add(PROBLEM[i].GetER7(options)); }
            }
            if (GOAL != null && GOAL.Length > 0) {
              for (int i = 0; i < GOAL.Length; i++) { segments.Add(GOAL[i].GetER7(options)); }
            }
            if (PATHWAY != null && PATHWAY.Length > 0) {
              for (int i = 0; i < PATHWAY.Length; i++) { segments.Add(PATHWAY[i].GetER7(options)); }
            }
            // REL is the last standard segment, matching its place at the end of the parse order.
            if (this.REL != null && this.REL.Length > 0) {
              for (int i = 0; i < this.REL.Length; i++) { segments.Add(this.REL[i].GetER7(options)); }
            }
            // Z segments always come after every standard segment, mirroring parsing, where
            // leftovers reach the Z-segment handler last.
            segments.AddRange(GetZSegmentsER7(options));
            // Example: with MSH, two SFT entries and RF1 set and nothing else, the list holds four
            // strings and the result is MSH, SFT, SFT and RF1 text joined by three carriage
            // returns, with no trailing separator.
            return string.Join("\r", segments.ToArray());

        }
    }
}
