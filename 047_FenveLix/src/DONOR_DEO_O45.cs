/*
 * Models one donor group of an HL7 v2 message: a PID segment marked required, then OBX, ARV and
 * NTE segment arrays, then nested donor-registration groups. ConsumeTextSegmentsForGroup fills the
 * properties from a shared stack of segment lines. CanConsume decides whether a given line can
 * open this group. GetER7 writes the properties back out as ER7 text. All three walk the same
 * fixed segment order, and their requiredness checks read a per-class static table that the static
 * constructor fills once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class DONOR_DEO_O45 : AbstractGroup
    {
        /// <summary>
        /// Static, so it is shared by every instance of this class. It is filled before first use
        /// by the static constructor and handed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each property carries one HL7Field attribute per supported version, giving position,
        /// repeat and required flags. PID is flagged required in both v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 PID", 5)]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 73, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("6 OBX", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 74, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("7 ARV", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 75, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 76, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember]
        [PropertyClassification("9 DONOR_REGISTRATION", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DEO_O45")]
        [HL7Field(HL7Version.v281, 77, HL7Repeat.False, HL7Required.False, "DONOR_REGISTRATION_DEO_O45")]
        public DONOR_REGISTRATION_DEO_O45[] DONOR_REGISTRATION { get; set; }

        /// <summary>
        /// Each helper receives the same stack, so the call order fixes which line each one meets
        /// first. Reordering these calls breaks the parse of a correctly ordered message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

            // Nested groups are read last, after every loose segment of this group has been taken.
            DONOR_REGISTRATION = ProcessGroupArray<DONOR_REGISTRATION_DEO_O45>(availableData, options, "DONOR_REGISTRATION");

        }

        /// <summary>
        /// Checks the segments in parse order and stops at the first one that is either required
        /// for the version or matches the line's prefix. Optional segments that don't match are
        /// skipped. For example, with PID reported required, a line "OBX|1" returns false at the
        /// first check and never reaches the OBX test, while "pid|1" returns true because the
        /// comparison ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canPid = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canPid)
            {
                return canPid;
            }

            bool canOobx = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || canOobx)
            {
                return canOobx;
            }

            bool canArv = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ARV", options.Version) || canArv)
            {
                return canArv;
            }

            bool canNte = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || canNte)
            {
                return canNte;
            }

            // A throwaway instance lets the nested group apply its own prefix rules to the line;
            // nothing is stored on this group.
            var term_DONOR_REGISTRATION = new DONOR_REGISTRATION_DEO_O45();
            bool canGroupTerminal = term_DONOR_REGISTRATION.CanConsume(availableData, options);
            if (this.IsRequired("DONOR_REGISTRATION", options.Version) || canGroupTerminal)
            {
                return canGroupTerminal;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return DONOR_DEO_O45.SEGMENT_VERSION_REQUIRED_MAP;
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
        /// Runs once per class before first use. Passing this type builds the table from this class
        /// rather than from a sibling donor group.
        /// </summary>
        static DONOR_DEO_O45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DEO_O45));
        }

        /// <summary>
        /// Emits segments in the same order the parser reads them. A null property is skipped, and
        /// so is a segment or nested group whose text comes back empty, so no blank segments appear
        /// in the output.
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

            // HL7 ER7 separates segments with a carriage return. For example, PID "PID|1" and two
            // OBX entries "OBX|1" and "OBX|2", with NTE null, give "PID|1\rOBX|1\rOBX|2".
            return string.Join("\r", ret.ToArray());
        }
    }
}
