/*
 * Holds one specimen container group, a SAC segment followed by an OBX array, and converts it
 * between HL7 ER7 text and objects. CanConsume tests whether a line can open the group.
 * ConsumeTextSegmentsForGroup fills SAC and then OBX from a shared stack of segment lines, and
 * GetER7 writes them back in the same order. One static string-to-bool dictionary per class is
 * filled once by the static constructor, and MAP_OF_SEGMENT_TO_REQUIRED hands that dictionary to
 * every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_1_OML_O21 : AbstractGroup
    {
        /// The SAC Property represents the Specimen Container detail segment (SAC)
        [DataMember]
        [PropertyClassificationAttribute("45 SAC", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("48 OBX", 48)]
        [HL7Field(HL7Version.v24, 48, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both helpers draw on the same stack, so SAC must be taken before OBX to follow the
            // order of the segments in the text.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so 'sac|1' matches; availableData must not
            // be null, or StartsWith throws.
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // If SAC is required for the version, the result depends on SAC alone: a line 'OBX|1'
            // then returns false and the OBX test is never reached.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            return false;
        }

        /// <summary>
        /// One dictionary is shared by all instances; the initializer creates it before the static
        /// constructor body runs and fills it.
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
                // Apart from the type itself, this is the only value that differs from
                // CONTAINER_2_OML_O21, which reports CONTAINER_2.
                return "CONTAINER_1";
            }
        }

        static CONTAINER_1_OML_O21()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_1_OML_O21));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.SAC != null)
            {
                string ret = this.SAC.GetER7(options);
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            if (this.OBX != null && this.OBX.Length > 0)
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    // Elements are not null-checked, so every entry of a non-empty OBX array must
                    // be set.
                    string ret = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // Empty pieces were dropped above. If SAC gives 'SAC|1' and OBX gives 'OBX|1' and
            // 'OBX|2', the result is 'SAC|1\rOBX|1\rOBX|2'; with nothing set, the result is an
            // empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
