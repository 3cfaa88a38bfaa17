/*
 * Holds a container group made of one SAC segment and an OBX array, parsed from and written back
 * as ER7 text. ConsumeTextSegmentsForGroup reads SAC and then the OBX lines off the shared stack.
 * CanConsume checks whether a line may begin the group, and GetER7 joins the segments again in the
 * same order. A static dictionary shared by all instances is what MAP_OF_SEGMENT_TO_REQUIRED
 * returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_OPL_O37 : AbstractGroup
    {
        /// The SAC Property represents the Specimen Container detail segment (SAC)
        [DataMember]
        [PropertyClassificationAttribute("27 SAC", 27)]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }
        /// The OBX Property represents the Observation/Result segment.
        [DataMember]
        [PropertyClassificationAttribute("15 OBX", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order matches the segment order, because both calls consume from one stack.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // If SAC is required, only a line starting with SAC, in any letter case, returns true;
            // otherwise a non-SAC line moves on to the OBX test.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            // Reached when SAC is optional and missing from the line, which lets an 'OBX|1' line
            // open the group.
            if (this.IsRequired("OBX", options.Version) || skipRequiredCheckOBX) return skipRequiredCheckOBX;
            return false;
        }

        /// <summary>
        /// Static and per class: created by the initializer, then filled by the static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the same object for every instance, so edits made through any one
                // instance are seen by all.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CONTAINER";
            }
        }

        static CONTAINER_OPL_O37()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OPL_O37));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.SAC != null)
            {
                string ret = this.SAC.GetER7(options);
                // Skipping null or empty text keeps blank lines out of the output.
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            if (this.OBX != null && this.OBX.Length > 0)
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string ret = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
                }
            // The segments are separated by carriage returns, for example 'SAC|1\rOBX|1'; when
            // neither is set, the result is an empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
