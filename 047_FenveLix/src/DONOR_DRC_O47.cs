/*
 * Models one donor block in a DRC_O47 structure: a PID segment, a PD1 marked not required,
 * repeating OBX, NTE, AL1 and ARV segments, then nested DONOR_REGISTRATION_DRC_O47 groups. A
 * parser asks CanConsume whether a text line can open the group, and ConsumeTextSegmentsForGroup
 * then fills the properties in declared order from a shared stack of segment lines. GetER7 walks
 * the same members in the same order to rebuild carriage-return separated ER7 text. The
 * required-segment table is static, filled once per type and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// DataMember sits on each of the seven segment properties, so data contract serialization
    /// carries only those; the static map is never serialized.
    /// </summary>
    [DataContract]
    public class DONOR_DRC_O47 : WelriFen.DataTypes.AbstractGroup
    {

        /// <summary>
        /// Keyed by segment or group name, filled once in the static constructor and reached by the
        /// base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// When IsRequired reports PID as required, CanConsume rejects any line that does not start
        /// with PID, so this segment gates entry to the whole group.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 PID", 5)]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 113, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 114, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember]
        [PropertyClassification("7 OBX", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 115, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 116, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("9 AL1", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 117, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        [DataMember]
        [PropertyClassification("10 ARV", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 118, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// These are nested groups, not segments, so they are read through ProcessGroupArray and
        /// detected through the child's own CanConsume.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 DONOR_REGISTRATION", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DRC_O47")]
        [HL7Field(HL7Version.v281, 119, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DRC_O47")]
        public DONOR_REGISTRATION_DRC_O47[] DONOR_REGISTRATION { get; set; }


        /// <summary>
        /// Every call receives the same stack, so the order of these lines sets which entries each
        /// call sees. Single members use PopSegmentParseAndCheckRequired and repeating ones the
        /// Array variant, each with the same name CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray <OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray <NTE>(availableData, options, "NTE");
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray <AL1>(availableData, options, "AL1");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray <ARV>(availableData, options, "ARV");
            this.DONOR_REGISTRATION = this.ProcessGroupArray<DONOR_REGISTRATION_DRC_O47>(availableData, options, "DONOR_REGISTRATION");
        }

        /// <summary>
        /// Walks the members in order and stops at the first one that is either required or matched
        /// by the line, returning whether that member matched. Example: with PID required, a line
        /// "PD1|..." gives false at the first check; with PID not required, the same line reaches
        /// the PD1 check and gives true. An empty line matches no prefix and yields false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            // The test is an ordinal, case-insensitive prefix check, so "pid|..." matches as well.
            Boolean canConsumePID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || canConsumePID)
            {
                return canConsumePID;
            }
            Boolean canConsumePD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || canConsumePD1)
            {
                return canConsumePD1;
            }
            Boolean canConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || canConsumeOBX)
            {
                return canConsumeOBX;
            }
            Boolean canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }
            Boolean canConsumeAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || canConsumeAL1)
            {
                return canConsumeAL1;
            }
            Boolean canConsumeARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || canConsumeARV)
            {
                return canConsumeARV;
            }
            // A throwaway child instance exists only to reuse its CanConsume, so a line that can
            // open a nested registration also opens this group.
            DONOR_REGISTRATION_DRC_O47 childType;
            childType = new DONOR_REGISTRATION_DRC_O47();
            Boolean canConsumeDONOR_REGISTRATION_DRC_O47 = childType.CanConsume(availableData, options);
            if (IsRequired("DONOR_REGISTRATION", options.Version) || canConsumeDONOR_REGISTRATION_DRC_O47)
            {
                return canConsumeDONOR_REGISTRATION_DRC_O47;
            }
            return false;
        }

        /// <summary>
        /// Runs once per type before first use, so all instances share one map built for
        /// typeof(DONOR_DRC_O47).
        /// </summary>
        static DONOR_DRC_O47()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DRC_O47));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {

            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// DONOR_DRG_O43 returns this same name, so it does not tell the two message variants
        /// apart.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {

            get
            {
                return "DONOR";
            }
        }


        /// <summary>
        /// Emits members in the order ConsumeTextSegmentsForGroup reads them and skips null members
        /// and any text that is null or empty. Example: a PID and two OBX that render give
        /// "PID...\rOBX...\rOBX..." with no trailing separator; a group with nothing set returns an
        /// empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {

            var segments = new List<String>();
            if (this.PID != null)
            {
                var segmentString = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }

            if (this.PD1 != null)
            {
                var segmentString = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    var segmentString = this.OBX[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < this.AL1.Length; i++)
                {
                    var segmentString = this.AL1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    var segmentString = this.ARV[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            // Each nested group returns its own joined text, so its inner carriage returns pass
            // through as segment breaks.
            if (this.DONOR_REGISTRATION != null && this.DONOR_REGISTRATION.Length > 0)
            {
                for (int i = 0; i < this.DONOR_REGISTRATION.Length; i++)
                {
                    var segmentString = this.DONOR_REGISTRATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            return String.Join("\r", segments.ToArray());
        }


    }
}
