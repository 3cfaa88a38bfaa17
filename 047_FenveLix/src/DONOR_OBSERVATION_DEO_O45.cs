/*
 * Holds one donor observation: repeating OBX segments followed by repeating NTE segments, both
 * marked not required. CanConsume checks whether a line can open the group,
 * ConsumeTextSegmentsForGroup reads OBX then NTE entries from the shared stack, and GetER7 writes
 * them back in that order joined by carriage returns. The required table is static for the type.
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
    public class DONOR_OBSERVATION_DEO_O45 : WelriFen.DataTypes.AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("6 OBX", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 74, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 76, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        /// <summary>
        /// OBX is read before NTE from the same stack, so notes are taken only after the
        /// observation segments.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequiredArray <OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray <NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// The first member that is required or matched decides the answer. Example: with OBX not
        /// required, "NTE|..." fails the OBX test and returns true at NTE; with OBX required it
        /// returns false. A line such as "OBR|..." matches neither and gives false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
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
            return false;
        }

        /// <summary>
        /// Filled once per type before first use and shared by all instances.
        /// </summary>
        static DONOR_OBSERVATION_DEO_O45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_OBSERVATION_DEO_O45));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {

            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {

            get
            {
                return "DONOR_OBSERVATION";
            }
        }


        /// <summary>
        /// Joins the OBX texts and then the NTE texts with carriage returns, skipping null arrays
        /// and empty renderings. Example: one OBX and one NTE give "OBX...\rNTE..."; with both
        /// arrays null the result is an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {

            var segments = new List<String>();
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

            return String.Join("\r", segments.ToArray());
        }


    }
}
