/*
 * Holds a container group of one SAC segment and an OBX array, moving it between ER7 segment text
 * and objects. CanConsume tests a single line against the SAC and OBX prefixes.
 * ConsumeTextSegmentsForGroup fills SAC and then OBX from the shared stack, and GetER7 writes them
 * back in that order. Each instance reaches one static dictionary, filled once by the static
 * constructor, through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Among this class's own members, only SAC and OBX carry DataMember, so DataContractSerializer
    /// writes just those two properties.
    /// </summary>
    [DataContract]
    public class CONTAINER_OMG_O19 : AbstractGroup
    {
        /// The SAC Property represents the Specimen Container detail segment (SAC)
        [DataMember]
        [PropertyClassificationAttribute("39 SAC", 39)]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("61 OBX", 61)]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // SAC is taken first; the OBX call works on what remains of the same stack.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix match; a null line throws.
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // A required SAC settles the result by itself, so 'OBX|1' then gives false; an
            // optional SAC lets a non-SAC line fall through to the OBX test.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            // The line matched neither segment, and neither segment was required.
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
                // CONTAINER_OPL_O37, CONTAINER_OPU_R25 and CONTAINER_ORL_O22 report the same
                // string, so this name alone does not tell those groups apart.
                return "CONTAINER";
            }
        }

        static CONTAINER_OMG_O19()
        {
            // Runs once before the first use of the type, so the map is ready before any instance
            // consults it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OMG_O19));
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
                    // OBX entries are not null-checked, so each one in a non-empty array must be
                    // set.
                    string ret = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // SAC 'SAC|1' with one OBX 'OBX|1' gives 'SAC|1\rOBX|1'; with no segments set, the
            // result is an empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
