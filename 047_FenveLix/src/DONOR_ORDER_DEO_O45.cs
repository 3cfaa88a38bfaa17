/*
 * Holds one donor order within a DEO_O45 structure: a required OBR segment, repeating NTE
 * segments, then nested DONOR_OBSERVATION_DEO_O45 groups. CanConsume tests whether a line can open
 * the order, ConsumeTextSegmentsForGroup reads OBR, then notes, then observation groups from the
 * shared stack, and GetER7 rebuilds the text in that order. The required table is a static map
 * filled once for the type.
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
    [DataContract]
    public class DONOR_ORDER_DEO_O45 : WelriFen.DataTypes.AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Marked required in both versions, and CanConsume tests it first, so its flag decides
        /// whether a line not starting with OBR can open the group.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 OBR", 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 83, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 76, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Only a v28 field attribute is declared for this member.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 DONOR_OBSERVATION", 17)]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DONOR_OBSERVATION_DEO_O45")]
        public DONOR_OBSERVATION_DEO_O45[] DONOR_OBSERVATION { get; set; }


        /// <summary>
        /// The shared stack is read in a fixed order, so the notes read here are those after the
        /// OBR and before any observation group.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray <NTE>(availableData, options, "NTE");
            this.DONOR_OBSERVATION = this.ProcessGroupArray<DONOR_OBSERVATION_DEO_O45>(availableData, options, "DONOR_OBSERVATION");
        }

        /// <summary>
        /// Stops at the first member that is required or matched and returns whether it matched.
        /// Example: with OBR required, "OBX|..." gives false at once; with OBR and NTE not
        /// required, "OBX|..." reaches the child check and gives true, because the observation
        /// group starts with OBX.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || canConsumeOBR)
            {
                return canConsumeOBR;
            }
            Boolean canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }
            // A fresh child exists only to reuse its CanConsume, so the observation group's own
            // rules decide this step.
            DONOR_OBSERVATION_DEO_O45 childType;
            childType = new DONOR_OBSERVATION_DEO_O45();
            Boolean canConsumeDONOR_OBSERVATION_DEO_O45 = childType.CanConsume(availableData, options);
            if (IsRequired("DONOR_OBSERVATION", options.Version) || canConsumeDONOR_OBSERVATION_DEO_O45)
            {
                return canConsumeDONOR_OBSERVATION_DEO_O45;
            }
            return false;
        }

        /// <summary>
        /// Runs once before the type is first used, so every DONOR_ORDER_DEO_O45 shares the map.
        /// </summary>
        static DONOR_ORDER_DEO_O45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_ORDER_DEO_O45));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {

            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Shares this name with DONOR_ORDER_DER_O44.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {

            get
            {
                return "DONOR_ORDER";
            }
        }


        /// <summary>
        /// Writes OBR, then notes, then each observation group's joined text, skipping nulls and
        /// empty renderings. Example: an OBR and one observation holding one OBX give
        /// "OBR...\rOBX..."; a group with nothing set gives an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {

            var segments = new List<String>();
            if (this.OBR != null)
            {
                var segmentString = this.OBR.GetER7(options);
                if (!String.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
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

            if (this.DONOR_OBSERVATION != null && this.DONOR_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < this.DONOR_OBSERVATION.Length; i++)
                {
                    var segmentString = this.DONOR_OBSERVATION[i].GetER7(options);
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
