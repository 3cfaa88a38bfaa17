/*
 * Models one CCM^I21 message as a typed tree of HL7 segments and segment groups built on
 * AbstractMessage. Parsing runs through ConsumeTextSegments, which fills the properties from a
 * shared stack of segment text in a fixed order chosen by options.Version, then passes any
 * leftover entries to the Z-segment reader. GetER7 walks the same properties in the same order to
 * write the message back as text separated by carriage returns. A static dictionary, filled once
 * for this type by SetupStaticPropertyMap, is handed to the base class as the segment-to-required
 * map, and GetSegmentListForVersion gives the flat segment names for each supported version.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;

    /// <summary>
    /// Every segment and group property carries DataMember, so a data contract serializer can carry
    /// a parsed message; the static map below belongs to the type and is not part of that contract.
    /// </summary>
    [DataContract]
    public class CCM_I21 : AbstractMessage
    {
        /// <summary>
        /// Segment name to required flag, shared by every instance of this class; it is built once
        /// in the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Base-class construction runs before this body, so the message type is stamped only if
        /// MSH already exists by then; otherwise MSH keeps whatever type it is given later.
        /// </summary>
        public CCM_I21()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "CCM", TriggerEvent = "I21" };
            }
        }

        /// <summary>
        /// Optional and repeating in all three versions, so a message with no SFT lines leaves this
        /// null or empty, and GetER7 then writes nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// PID is flagged required in every listed version, and it is the only single,
        /// non-repeating segment here that carries that flag.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember]
        [PropertyClassification("NK1", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// The last attribute argument names the group type (INSURANCE_CCM_I21), not the property
        /// name, while PropertyClassification and the parse call use the short name INSURANCE.
        /// </summary>
        [DataMember]
        [PropertyClassification("INSURANCE", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "INSURANCE_CCM_I21")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "INSURANCE_CCM_I21")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "INSURANCE_CCM_I21")]
        public INSURANCE_CCM_I21[] INSURANCE { get; set; }

        /// <summary>
        /// The position numbers in these attributes are not consecutive (7, then 12), so they
        /// cannot be derived from the order of the properties and must be kept as written when
        /// properties are added or moved.
        /// </summary>
        [DataMember]
        [PropertyClassification("APPOINTMENT_HISTORY", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCM_I21")]
        public APPOINTMENT_HISTORY_CCM_I21[] APPOINTMENT_HISTORY { get; set; }

        /// <summary>
        /// From this group onward the v28 and v281 positions differ from v27: here 32 becomes 35,
        /// and the gap grows further down (PATIENT_VISITS 76 to 82, PROBLEM 101 to 116, REL 146 to
        /// 170). PropertyClassification always follows the v27 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("CLINICAL_HISTORY", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCM_I21")]
        public CLINICAL_HISTORY_CCM_I21[] CLINICAL_HISTORY { get; set; }

        /// <summary>
        /// PATIENT_VISITS is the only group flagged required in all three versions; each of the
        /// other groups is optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT_VISITS", 76)]
        [HL7Field(HL7Version.v27, 76, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCM_I21")]
        [HL7Field(HL7Version.v28, 82, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCM_I21")]
        [HL7Field(HL7Version.v281, 82, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCM_I21")]
        public PATIENT_VISITS_CCM_I21[] PATIENT_VISITS { get; set; }

        [DataMember]
        [PropertyClassification("MEDICATION_HISTORY", 80)]
        [HL7Field(HL7Version.v27, 80, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v28, 86, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCM_I21")]
        [HL7Field(HL7Version.v281, 86, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCM_I21")]
        public MEDICATION_HISTORY_CCM_I21[] MEDICATION_HISTORY { get; set; }

        [DataMember]
        [PropertyClassification("PROBLEM", 101)]
        [HL7Field(HL7Version.v27, 101, HL7Repeat.True, HL7Required.False, "PROBLEM_CCM_I21")]
        [HL7Field(HL7Version.v28, 116, HL7Repeat.True, HL7Required.False, "PROBLEM_CCM_I21")]
        [HL7Field(HL7Version.v281, 116, HL7Repeat.True, HL7Required.False, "PROBLEM_CCM_I21")]
        public PROBLEM_CCM_I21[] PROBLEM { get; set; }

        [DataMember]
        [PropertyClassification("GOAL", 116)]
        [HL7Field(HL7Version.v27, 116, HL7Repeat.True, HL7Required.False, "GOAL_CCM_I21")]
        [HL7Field(HL7Version.v28, 134, HL7Repeat.True, HL7Required.False, "GOAL_CCM_I21")]
        [HL7Field(HL7Version.v281, 134, HL7Repeat.True, HL7Required.False, "GOAL_CCM_I21")]
        public GOAL_CCM_I21[] GOAL { get; set; }

        [DataMember]
        [PropertyClassification("PATHWAY", 131)]
        [HL7Field(HL7Version.v27, 131, HL7Repeat.True, HL7Required.False, "PATHWAY_CCM_I21")]
        [HL7Field(HL7Version.v28, 152, HL7Repeat.True, HL7Required.False, "PATHWAY_CCM_I21")]
        [HL7Field(HL7Version.v281, 152, HL7Repeat.True, HL7Required.False, "PATHWAY_CCM_I21")]
        public PATHWAY_CCM_I21[] PATHWAY { get; set; }

        [DataMember]
        [PropertyClassification("REL", 146)]
        [HL7Field(HL7Version.v27, 146, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v28, 170, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v281, 170, HL7Repeat.True, HL7Required.False, "REL")]
        public REL[] REL { get; set; }

        /// <summary>
        /// Each call below reads from the same availableData stack, so the call order must match
        /// the segment order of the message; swapping two lines would make one reader meet the
        /// other's segments.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The three version blocks are identical apart from the version they test; a version
            // outside v27, v28 and v281 skips all of them, so no standard segment is parsed and
            // only the Z-segment step below can run.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // PID is parsed with the check-required variant and is flagged required in the
                // type's attributes.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                // Groups are assigned without this., which has the same effect as the segment
                // lines; each group call takes whatever run of entries its group type parses from
                // the shared stack.
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCM_I21>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCM_I21>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCM_I21>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCM_I21>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCM_I21>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCM_I21>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCM_I21>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCM_I21>(availableData, options, "PATHWAY");
                // REL is read last of the standard parts, after every group.
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            // These are separate if statements, not else-if; since options.Version equals at most
            // one of the tested values, only one block runs per call.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCM_I21>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCM_I21>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCM_I21>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCM_I21>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCM_I21>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCM_I21>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCM_I21>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCM_I21>(availableData, options, "PATHWAY");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CCM_I21>(availableData, options, "INSURANCE");
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCM_I21>(availableData, options, "APPOINTMENT_HISTORY");
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCM_I21>(availableData, options, "CLINICAL_HISTORY");
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCM_I21>(availableData, options, "PATIENT_VISITS");
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCM_I21>(availableData, options, "MEDICATION_HISTORY");
                PROBLEM = this.ProcessGroupArray<PROBLEM_CCM_I21>(availableData, options, "PROBLEM");
                GOAL = this.ProcessGroupArray<GOAL_CCM_I21>(availableData, options, "GOAL");
                PATHWAY = this.ProcessGroupArray<PATHWAY_CCM_I21>(availableData, options, "PATHWAY");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }

            // Anything left after the standard parts goes to the Z-segment reader; a null or
            // already empty stack skips it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack is returned, so the caller can see which entries no step consumed.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type map built in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// A new array is built on each call, so callers may change the result without touching
        /// later calls.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "GOL", "PTH", "REL" };
            }
            else if (HL7Version.v28 == version)
            {
                // This list and the v281 list match each other; both differ from v27 only by PRT,
                // which sits between PRB and GOL.
                return new string[] { "MSH", "SFT", "UAC", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL" };
            }
            else{
                // An unsupported version yields an empty array rather than null.
                return new string[]{};
            }
        }

        public override string HL7ENTITY_TYPE_NAME => "CCM_I21";

        /// <summary>
        /// Runs once before first use of the type, so every instance shares one fully built map.
        /// </summary>
        static CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCM_I21));
        }

        /// <summary>
        /// Writes segments in the same order that ConsumeTextSegments reads them, whatever the
        /// version in options. For example, MSH, PID and two NK1 entries give four lines joined as
        /// "MSH…\rPID…\rNK1…\rNK1…", followed by any Z-segment lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> allLines = new List<string>();
            // Single segments are skipped when null, so an unset optional segment leaves no empty
            // line behind.
            if (MSH != null)
            {
                allLines.Add(MSH.GetER7(options));
            }
            // A null or zero-length array adds no lines; otherwise each element adds one entry in
            // array order.
            if (SFT != null && SFT.Length != 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    allLines.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                allLines.Add(UAC.GetER7(options));
            }
            if (PID != null)
            {
                allLines.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                allLines.Add(PD1.GetER7(options));
            }
            if (NK1 != null && NK1.Length != 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    allLines.Add(NK1[i].GetER7(options));
                }
            }
            // Each group adds one entry from its own GetER7, placed where the group sits in the
            // message.
            if (INSURANCE != null && INSURANCE.Length != 0)
            {
                for (int i = 0; i < INSURANCE.Length; i++)
                {
                    allLines.Add(INSURANCE[i].GetER7(options));
                }
            }
            if (APPOINTMENT_HISTORY != null && APPOINTMENT_HISTORY.Length != 0)
            {
                for (int i = 0; i < APPOINTMENT_HISTORY.Length; i++)
                {
                    allLines.Add(APPOINTMENT_HISTORY[i].GetER7(options));
                }
            }
            if (CLINICAL_HISTORY != null && CLINICAL_HISTORY.Length != 0)
            {
                for (int i = 0; i < CLINICAL_HISTORY.Length; i++)
                {
                    allLines.Add(CLINICAL_HISTORY[i].GetER7(options));
                }
            }
            if (PATIENT_VISITS != null && PATIENT_VISITS.Length != 0)
            {
                for (int i = 0; i < PATIENT_VISITS.Length; i++)
                {
                    allLines.Add(PATIENT_VISITS[i].GetER7(options));
                }
            }
            if (MEDICATION_HISTORY != null && MEDICATION_HISTORY.Length != 0)
            {
                for (int i = 0; i < MEDICATION_HISTORY.Length; i++)
                {
                    allLines.Add(MEDICATION_HISTORY[i].GetER7(options));
                }
            }
            if (PROBLEM != null && PROBLEM.Length != 0)
            {
                for (int i = 0; i < PROBLEM.Length; i++)
                {
                    allLines.Add(PROBLEM[i].GetER7(options));
                }
            }
            if (GOAL != null && GOAL.Length != 0)
            {
                for (int i = 0; i < GOAL.Length; i++)
                {
                    allLines.Add(GOAL[i].GetER7(options));
                }
            }
            if (PATHWAY != null && PATHWAY.Length != 0)
            {
                for (int i = 0; i < PATHWAY.Length; i++)
                {
                    allLines.Add(PATHWAY[i].GetER7(options));
                }
            }
            // REL is the last standard part written, which mirrors its place at the end of
            // parsing.
            if (REL != null && REL.Length != 0)
            {
                for (int i = 0; i < REL.Length; i++)
                {
                    allLines.Add(REL[i].GetER7(options));
                }
            }
            // Z segments always come after every standard segment and group.
            allLines.AddRange(GetZSegmentsER7(options));
            // Segments are separated by a single carriage return with none after the last one; an
            // empty list would give an empty string.
            return string.Join("\r", allLines.ToArray());
        }

    }
}
