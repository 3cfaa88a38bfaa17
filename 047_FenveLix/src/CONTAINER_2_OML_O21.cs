/*
 * Represents a specimen container group of one SAC segment and an OBX array, read from and written
 * to ER7 segment text. CanConsume decides from a single line whether the group may start there.
 * ConsumeTextSegmentsForGroup takes SAC and then the OBX lines from the shared stack, and GetER7
 * rebuilds the text in that same order. Apart from its type and the name it reports, its code is
 * the same as CONTAINER_1_OML_O21.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_2_OML_O21 : AbstractGroup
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
            // Order matters here: the SAC call runs first on the shared stack, and the OBX call
            // works on what is left.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // When SAC is optional and the line is not SAC, control passes to the OBX test, so
            // 'OBX|1' can open the group; when SAC is required, 'OBX|1' gives false here.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            // No prefix matched and no segment was required, so the line is not for this group.
            return false;
        }

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Hands out the shared static instance, so a change made through one object
                // affects every object of this class.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CONTAINER_2";
            }
        }

        static CONTAINER_2_OML_O21()
        {
            // Runs once before the first instance or static use, so the map is ready before any
            // instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_2_OML_O21));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.SAC != null)
            {
                string ret = this.SAC.GetER7(options);
                // Null or empty text is skipped, so the output holds no blank segment lines.
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            if (this.OBX != null && this.OBX.Length > 0)
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string ret = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // Segments are separated by a carriage return; with no segments, the join returns an
            // empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
