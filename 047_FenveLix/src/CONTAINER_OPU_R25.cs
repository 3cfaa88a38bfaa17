/*
 * Holds a container group of one SAC segment and one INV segment, converted between ER7 text and
 * objects. ConsumeTextSegmentsForGroup takes SAC and then INV from the shared stack. CanConsume
 * decides whether a line can open the group, and GetER7 writes the two back in that order.
 * MAP_OF_SEGMENT_TO_REQUIRED returns a static dictionary that the static constructor fills once.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CONTAINER_OPU_R25 : AbstractGroup
    {
        /// The SAC Property represents the Specimen Container detail segment (SAC)
        [DataMember]
        [PropertyClassificationAttribute("27 SAC", 27)]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }
        /// The INV Property represents the Inventory Detail segment (INV)
        [DataMember]
        [PropertyClassificationAttribute("28 INV", 28)]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "INV")]
        public INV INV
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            // INV is taken after SAC because both calls share the stack and follow segment order.
            this.INV = this.PopSegmentParseAndCheckRequired<INV>(availableData, options, "INV");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool skipRequiredCheckSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
            // When SAC is required, an 'INV|1' line returns false here; only when SAC is optional
            // does a non-SAC line reach the INV test.
            if (this.IsRequired("SAC", options.Version) || skipRequiredCheckSAC) return skipRequiredCheckSAC;
            bool skipRequiredCheckINV = availableData.StartsWith("INV", System.StringComparison.OrdinalIgnoreCase);
            // Passing this test means the group opens on an INV line.
            if (this.IsRequired("INV", options.Version) || skipRequiredCheckINV) return skipRequiredCheckINV;
            return false;
        }

        /// <summary>
        /// Static and shared; the initializer creates it before the static constructor fills it.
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
                return "CONTAINER";
            }
        }

        static CONTAINER_OPU_R25()
        {
            // Runs once per type, before the first instance is created.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OPU_R25));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retval = new List<string>();
            if (this.SAC != null)
            {
                string ret = this.SAC.GetER7(options);
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            // INV is a single segment rather than an array, so it needs only one null check.
            if (this.INV != null)
            {
                string ret = this.INV.GetER7(options);
                if (!string.IsNullOrEmpty(ret)) retval.Add(ret);
            }
            // SAC 'SAC|1' with INV null gives 'SAC|1'; with both set, the result is
            // 'SAC|1\rINV|1'; with neither set, it is an empty string.
            return string.Join("\r", retval.ToArray());
        }
    }
}
