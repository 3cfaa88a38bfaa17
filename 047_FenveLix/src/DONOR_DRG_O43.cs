/*
 * Models one donor block in a DRG_O43 structure with the same layout as its DRC counterpart: PID,
 * PD1, repeating OBX, NTE, AL1 and ARV segments, then nested DONOR_REGISTRATION_DRG_O43 groups.
 * CanConsume tests one line to see whether the group can begin there, and
 * ConsumeTextSegmentsForGroup fills the members from a shared stack in declared order. GetER7
 * reverses this by joining each member's ER7 text with carriage returns. The table of required
 * flags is a static map built once for this type.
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
    /// Only the seven DataMember properties take part in data contract serialization.
    /// </summary>
    [DataContract]
    public class DONOR_DRG_O43 : WelriFen.DataTypes.AbstractGroup
    {

        /// <summary>
        /// A single table for every instance, built by the static constructor and exposed to the
        /// base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PID is the only member whose attributes mark it required, and CanConsume checks it
        /// first, so its flag decides most early rejections.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 PID", 5)]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember]
        [PropertyClassification("7 OBX", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("9 AL1", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        [DataMember]
        [PropertyClassification("10 ARV", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Read through ProcessGroupArray and detected through
        /// DONOR_REGISTRATION_DRG_O43.CanConsume, not by a prefix test.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 DONOR_REGISTRATION", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DRG_O43")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "DONOR_REGISTRATION_DRG_O43")]
        public DONOR_REGISTRATION_DRG_O43[] DONOR_REGISTRATION { get; set; }


        /// <summary>
        /// The stack is shared by all seven calls, so the call order is the order segments are
        /// expected in the text; the names passed here are the ones CanConsume uses with
        /// IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray <OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray <NTE>(availableData, options, "NTE");
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray <AL1>(availableData, options, "AL1");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray <ARV>(availableData, options, "ARV");
            // Nested registration groups are read only after every segment of this level.
            this.DONOR_REGISTRATION = this.ProcessGroupArray<DONOR_REGISTRATION_DRG_O43>(availableData, options, "DONOR_REGISTRATION");
        }

        /// <summary>
        /// Returns the match result of the first member that is required or matched, checking PID,
        /// PD1, OBX, NTE, AL1, ARV, then the child group. Example: if no segment is required,
        /// "AL1|..." fails the PID to NTE tests, then returns true at AL1; with PID required it
        /// returns false at once. A line matching nothing, such as an empty one, ends in false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            // The match is a three-character ordinal prefix that ignores case.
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
            // A new child instance is built only to ask its CanConsume, since the group has no
            // fixed prefix of its own.
            DONOR_REGISTRATION_DRG_O43 childType;
            childType = new DONOR_REGISTRATION_DRG_O43();
            Boolean canConsumeDONOR_REGISTRATION_DRG_O43 = childType.CanConsume(availableData, options);
            if (IsRequired("DONOR_REGISTRATION", options.Version) || canConsumeDONOR_REGISTRATION_DRG_O43)
            {
                return canConsumeDONOR_REGISTRATION_DRG_O43;
            }
            return false;
        }

        /// <summary>
        /// The static constructor runs once before first use of DONOR_DRG_O43, so the map is ready
        /// before any instance checks IsRequired.
        /// </summary>
        static DONOR_DRG_O43()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DRG_O43));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {

            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The same value as DONOR_DRC_O47, so this name alone cannot distinguish the two.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {

            get
            {
                return "DONOR";
            }
        }


        /// <summary>
        /// Builds the text in the same member order used for parsing, leaving out null members and
        /// empty renderings. Example: a PID and one NTE that render give "PID...\rNTE..."; with
        /// nothing set the result is an empty string, not null.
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

            // Each nested group supplies text already joined with carriage returns, which joins
            // cleanly into this level's list.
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
