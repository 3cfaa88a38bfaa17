/*
 * Models the donor group of this message variant: a PID segment marked required, an optional PD1,
 * then OBX, NTE, AL1 and ARV segment arrays, and finally nested donor-registration groups.
 * Parsing, prefix checking and ER7 output all follow that same order. Parsing draws every value
 * from one stack of segment lines shared across the helper calls. Whether a segment is required
 * for a given HL7 version is looked up in a static table that is built once per class from the
 * HL7Field attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class DONOR_DPR_O48 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances of this class and kept apart from the other donor groups'
        /// tables, since each class declares its own static field.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Two HL7Field attributes describe this property, one for v28 and one for v281, each with
        /// its position and its repeat and required flags.
        /// </summary>
        [PropertyClassification("5 PID", 5)]
        [DataMember]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 133, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// A single optional segment, held as a plain reference that remains null when no PD1 is
        /// present.
        /// </summary>
        [PropertyClassification("6 PD1", 6)]
        [DataMember]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 134, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [PropertyClassification("7 OBX", 7)]
        [DataMember]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 135, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        
        [PropertyClassification("8 NTE", 8)]
        [DataMember]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [PropertyClassification("9 AL1", 9)]
        [DataMember]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 137, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
        
        [PropertyClassification("10 ARV", 10)]
        [DataMember]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 138, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        [PropertyClassification("11 DONOR_REGISTRATION", 11)]
        [DataMember]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DPR_O48")]
        [HL7Field(HL7Version.v281, 139, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DPR_O48")]
        public DONOR_REGISTRATION_DPR_O48[] DONOR_REGISTRATION { get; set; }

        /// <summary>
        /// Because every helper receives the same stack, the calls must run in declared segment
        /// order for each helper to meet its own segment.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            // Uses the single-segment helper, so at most one PD1 is assigned here.
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");

            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            // Nested groups come last; reading them earlier would let a group helper meet lines
            // that belong to this group's own segments.
            DONOR_REGISTRATION = ProcessGroupArray<DONOR_REGISTRATION_DPR_O48>(availableData, options, "DONOR_REGISTRATION");

        }

        /// <summary>
        /// Walks the segments in parse order and returns at the first that is required for the
        /// version or matches the line's prefix, ignoring case. For example, with PID reported
        /// required, "NTE|1" returns false immediately. If PID were not required, PD1 and OBX would
        /// be skipped and NTE would return true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canPID = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canPID)
            {
                return canPID;
            }

            bool canPD1 = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PD1", options.Version) || canPD1)
            {
                return canPD1;
            }

            bool canOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || canOBX)
            {
                return canOBX;
            }

            bool canNTE = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || canNTE)
            {
                return canNTE;
            }

            // AL1 is reached only when no earlier segment was required or matched.
            bool canAL1 = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AL1", options.Version) || canAL1)
            {
                return canAL1;
            }

            bool canARV = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ARV", options.Version) || canARV)
            {
                return canARV;
            }

            // A new nested-group instance is built only to ask whether the line could open a
            // registration group; it is discarded afterwards.
            var term_DONOR_REGISTRATION = new DONOR_REGISTRATION_DPR_O48();
            bool canGroupTerRegistraderminal = term_DONOR_REGISTRATION.CanConsume(availableData, options);
            if (this.IsRequired("DONOR_REGISTRATION", options.Version) || canGroupTerRegistraderminal)
            {
                return canGroupTerRegistraderminal;
            }

            // Reached when nothing matched and no checked segment or group was required.
            return false;
        }

        /// <summary>
        /// Hands the base class this type's static table so IsRequired answers for this group.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return DONOR_DPR_O48.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "DONOR";
            }
        }

        /// <summary>
        /// Runs once before the class is first used, so the map is ready before any IsRequired
        /// lookup. The type argument ties the entries to this class's properties.
        /// </summary>
        static DONOR_DPR_O48()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DPR_O48));
        }

        /// <summary>
        /// Mirrors the parse order, so the text can be read back in the same sequence. Null
        /// properties and segments whose text is empty are skipped, which keeps stray separators
        /// out of the result.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var ret = new List<string>();

            if (this.PID != null)
            {
                string terminal_PID_ER7 = this.PID.GetER7(options);
                if (string.IsNullOrEmpty(terminal_PID_ER7) == false)
                {
                    ret.Add(terminal_PID_ER7);
                }
            }
            if (this.PD1 != null)
            {
                string terminal_PD1_ER7 = this.PD1.GetER7(options);
                if (string.IsNullOrEmpty(terminal_PD1_ER7) == false)
                {
                    ret.Add(terminal_PD1_ER7);
                }
            }
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string terminal_OBX_ER7 = this.OBX[i].GetER7(options);
                    if (string.IsNullOrEmpty(terminal_OBX_ER7) == false)
                    {
                        ret.Add(terminal_OBX_ER7);
                    }
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string terminal_NTE_ER7 = this.NTE[i].GetER7(options);
                    if (string.IsNullOrEmpty(terminal_NTE_ER7) == false)
                    {
                        ret.Add(terminal_NTE_ER7);
                    }
                }
            }
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < this.AL1.Length; i++)
                {
                    string terminal_AL1_ER7 = this.AL1[i].GetER7(options);
                    if (string.IsNullOrEmpty(terminal_AL1_ER7) == false)
                    {
                        ret.Add(terminal_AL1_ER7);
                    }
                }
            }
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    string terminal_ARV_ER7 = this.ARV[i].GetER7(options);
                    if (string.IsNullOrEmpty(terminal_ARV_ER7) == false)
                    {
                        ret.Add(terminal_ARV_ER7);
                    }
                }
            }

            if (this.DONOR_REGISTRATION != null && this.DONOR_REGISTRATION.Length > 0)
            {
                for (int i = 0; i < this.DONOR_REGISTRATION.Length; i++)
                {
                    // The text of one nested group may span several segments already joined; it is
                    // added as a single entry.
                    string group_DONOR_REGISTRATION_ER7 = this.DONOR_REGISTRATION[i].GetER7(options);
                    if (string.IsNullOrEmpty(group_DONOR_REGISTRATION_ER7) == false)
                    {
                        ret.Add(group_DONOR_REGISTRATION_ER7);
                    }
                }
            }

            // Segments are joined with a carriage return, the ER7 separator. For example, "PID|1"
            // and one AL1 entry "AL1|1" give "PID|1\rAL1|1".
            return string.Join("\r", ret.ToArray());
        }
    }
}
