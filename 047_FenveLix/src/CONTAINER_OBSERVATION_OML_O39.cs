/*
 * Holds a container observation group of one OBX segment followed by a PRT array, parsed from and
 * written back to ER7 text. CanConsume looks at a single line, ConsumeTextSegmentsForGroup takes
 * OBX and then PRT from the shared stack, and GetER7 writes them in that order. One static
 * string-to-bool dictionary is filled once by the static constructor, and
 * MAP_OF_SEGMENT_TO_REQUIRED returns it to every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_OBSERVATION_OML_O39 : AbstractGroup
    {
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("39 OBX", 39)]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get;
            set;
        }
        /// The PRT Property represents the Participation Information segment (PRT)
        [DataMember]
        [PropertyClassificationAttribute("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The calls follow segment order because both read from the same stack.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so 'obx|1' also matches; a null line makes StartsWith
            // throw.
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            // With OBX required for the version, a line 'PRT|1' returns false here, because the
            // result then depends only on the OBX prefix.
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            bool skipRequiredCheckPRT = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
            // Reached only when OBX is optional and absent from the line, so a PRT line can then
            // open the group.
            if (this.IsRequired("PRT", options.Version) || skipRequiredCheckPRT) return skipRequiredCheckPRT;
            return false;
        }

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
                // CONTAINER_OBSERVATION_OSM_R26 reports the same name.
                return "CONTAINER_OBSERVATION";
            }
        }

        static CONTAINER_OBSERVATION_OML_O39()
        {
            // Fills the shared map once per type, before any instance exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OBSERVATION_OML_O39));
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
                    // Each PRT element is used without a null check, so it must be non-null.
                    string ret = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // For example, if OBX gives 'OBX|1' and PRT is null, the result is 'OBX|1'; any
            // further segments are joined with carriage returns.
            return string.Join("\r", retval.ToArray());
        }
    }
}
