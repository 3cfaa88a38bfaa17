/*
 * Holds a container observation group of one OBX segment and a PRT array, converting between ER7
 * text and objects. ConsumeTextSegmentsForGroup fills OBX and then PRT from the shared segment
 * stack. CanConsume judges whether a line can begin the group, and GetER7 emits the segments in
 * the same OBX-then-PRT order. A static string-to-bool dictionary, filled once per class, is what
 * MAP_OF_SEGMENT_TO_REQUIRED returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_OBSERVATION_OSM_R26 : AbstractGroup
    {
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("8 OBX", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get;
            set;
        }
        /// The PRT Property represents the Participation Information segment (PRT)
        [DataMember]
        [PropertyClassificationAttribute("6 PRT", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        public PRT[] PRT
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The helpers share one stack, so this order must follow the segment order in the
            // text.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            // When OBX is required, the answer is the OBX prefix alone. The PRT test below is
            // reached only if OBX is optional and the line is not OBX, so whether PRT is required
            // matters only in that case.
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            bool skipRequiredCheckPRT = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || skipRequiredCheckPRT) return skipRequiredCheckPRT;
            // Neither prefix matched and neither segment forced the decision.
            return false;
        }

        /// <summary>
        /// Shared by every instance; the initializer creates it before the static constructor fills
        /// it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // CONTAINER_OBSERVATION_OML_O39 reports the same name.
                return "CONTAINER_OBSERVATION";
            }
        }

        static CONTAINER_OBSERVATION_OSM_R26()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OBSERVATION_OSM_R26));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.OBX != null)
            {
                string ret = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            if (this.PRT != null && this.PRT.Length > 0)
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    // PRT elements are used without a null check, so none may be null.
                    string ret = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // Empty parts were skipped. Joining with carriage returns gives, for example,
            // 'OBX|1\rPRT|1', or an empty string when nothing is set.
            return string.Join("\r", retval.ToArray());
        }
    }
}
