/*
 * Models the donor group used by this message variant: a PID segment marked required, an optional
 * PD1, then OBX, NTE, AL1 and ARV segment arrays, then nested donor-registration groups.
 * ConsumeTextSegmentsForGroup assigns the properties in that order from one shared stack of
 * segment lines. CanConsume applies the same order to decide whether a single line can start the
 * group. GetER7 rebuilds ER7 text in that order again. Requiredness for a given HL7 version comes
 * from a static per-class table that is built once from the property attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class DONOR_DER_O44 : AbstractGroup
    {
        /// <summary>
        /// One dictionary serves every instance of this class. It stays separate from the tables of
        /// the other donor groups because each class declares its own static field.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The attributes pair a v28 and a v281 description of the same property. Each gives its
        /// position, whether it repeats and whether it is required; PID is required in both.
        /// </summary>
        [PropertyClassification("5 PID", 5)]
        [DataMember]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// PD1 is a single optional segment, so it is a plain reference rather than an array, and
        /// it stays null when absent.
        /// </summary>
        [PropertyClassification("6 PD1", 6)]
        [DataMember]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [PropertyClassification("7 OBX", 7)]
        [DataMember]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [PropertyClassification("8 NTE", 8)]
        [DataMember]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [PropertyClassification("9 AL1", 9)]
        [DataMember]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
        
        [PropertyClassification("10 ARV", 10)]
        [DataMember]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 58, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        [PropertyClassification("11 DONOR_REGISTRATION", 11)]
        [DataMember]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DER_O44")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DER_O44")]
        public DONOR_REGISTRATION_DER_O44[] DONOR_REGISTRATION { get; set; }

        /// <summary>
        /// The helpers share one stack, so this sequence must match the declared segment order. If
        /// AL1 were read before NTE, for instance, the AL1 helper would see an NTE line first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            // PD1 uses the single-segment helper like PID, but it is not flagged required.
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");

            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            // The nested group array is filled only after all of this group's own segments have
            // been read.
            DONOR_REGISTRATION = ProcessGroupArray<DONOR_REGISTRATION_DER_O44>(availableData, options, "DONOR_REGISTRATION");

        }

        /// <summary>
        /// Returns at the first segment in the sequence that is either required for the version or
        /// matches the line. A required segment that doesn't match ends the check with false, and
        /// an optional one that doesn't match lets the check move on. For example, "AL1|1" passes
        /// the PID check only if PID is not reported required. It then skips PD1, OBX and NTE and
        /// returns true at AL1.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canPid = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canPid)
            {
                return canPid;
            }

            bool canPd1 = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PD1", options.Version) || canPd1)
            {
                return canPd1;
            }

            bool canOobx = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || canOobx)
            {
                return canOobx;
            }

            bool canNte = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || canNte)
            {
                return canNte;
            }

            bool canAl1 = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AL1", options.Version) || canAl1)
            {
                return canAl1;
            }

            bool canArv = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ARV", options.Version) || canArv)
            {
                return canArv;
            }

            // Delegates the test to a fresh nested-group instance, so the nested group's own
            // first-segment rules decide whether the line belongs to it.
            var term_DONOR_REGISTRATION = new DONOR_REGISTRATION_DER_O44();
            bool canGroupTerminal = term_DONOR_REGISTRATION.CanConsume(availableData, options);
            // If no earlier segment matched and the nested group is neither required nor able to
            // start here, the method falls through to false.
            if (this.IsRequired("DONOR_REGISTRATION", options.Version) || canGroupTerminal)
            {
                return canGroupTerminal;
            }

            return false;
        }

        /// <summary>
        /// Exposes this class's static table so the base class can answer IsRequired from it.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return DONOR_DER_O44.SEGMENT_VERSION_REQUIRED_MAP;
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
        /// Static constructors run once per type before first use. Building the map here means
        /// later parses reuse it instead of rereading attributes.
        /// </summary>
        static DONOR_DER_O44()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DER_O44));
        }

        /// <summary>
        /// Writes segments in parse order so output can be read back by
        /// ConsumeTextSegmentsForGroup. Null properties and entries whose text is empty are left
        /// out entirely.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> ret = new List<string>();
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

            // Each nested group returns its own text, possibly several segments already joined,
            // and it is added as one entry.
            if (this.DONOR_REGISTRATION != null && this.DONOR_REGISTRATION.Length > 0)
            {
                for (int i = 0; i < this.DONOR_REGISTRATION.Length; i++)
                {
                    string group_DONOR_REGISTRATION_ER7 = this.DONOR_REGISTRATION[i].GetER7(options);
                    if (string.IsNullOrEmpty(group_DONOR_REGISTRATION_ER7) == false)
                    {
                        ret.Add(group_DONOR_REGISTRATION_ER7);
                    }
                }
            }

            // Joining with a carriage return, the ER7 segment separator, yields for example
            // "PID|1\rPD1|1\rNTE|1" when only those three produce text. An empty list yields an
            // empty string.
            return string.Join("\r", ret.ToArray());
        }
    }
}
