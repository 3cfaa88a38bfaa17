/*
 * Holds a container group of a SAC array and an OBX array, read from and written to ER7 text.
 * CanConsume tests a line against the SAC and OBX prefixes. ConsumeTextSegmentsForGroup fills the
 * SAC array and then the OBX array from the shared stack, and GetER7 emits every SAC line before
 * every OBX line. A static dictionary, filled once per class, is what MAP_OF_SEGMENT_TO_REQUIRED
 * returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_ORL_O22 : AbstractGroup
    {
        /// SAC is a repeating segment containing specimen container detail (SAC)
        [DataMember]
        [PropertyClassificationAttribute("16 SAC", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "SAC")]
        public SAC[] SAC
        {
            get;
            set;
        }
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("19 OBX", 19)]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both arrays come from the same stack, so the SAC run must be taken before the OBX
            // run.
            this.SAC = this.PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // When SAC is required, the answer is the SAC prefix alone and 'OBX|1' returns false;
            // otherwise a non-SAC line goes on to the OBX test.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            // Neither prefix matched and neither segment was required.
            return false;
        }

        /// <summary>
        /// A static dictionary shared by all instances, created before the static constructor fills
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
                // CONTAINER_OMG_O19 and two other container groups report the same name.
                return "CONTAINER";
            }
        }

        static CONTAINER_ORL_O22()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_ORL_O22));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.SAC != null && this.SAC.Length > 0)
                for (int i = 0; i < this.SAC.Length; i++)
                {
                    // SAC elements have no null check, so each one must be set.
                    string ret = this.SAC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            if (this.OBX != null && this.OBX.Length > 0)
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string ret = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // Two SAC segments and one OBX segment give 'SAC|1\rSAC|2\rOBX|1'; with both arrays
            // empty, the result is an empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
