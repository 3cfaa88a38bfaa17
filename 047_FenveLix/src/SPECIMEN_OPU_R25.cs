/*
 * Converts a specimen group of an OPU_R25 message between segment text and objects. The group is
 * an SPM segment followed by specimen-observation, container and order groups, with no plain
 * segment after SPM. CanConsume decides whether a line can open the group.
 * ConsumeTextSegmentsForGroup pops SPM and hands the rest to the three child group types in order,
 * and GetER7 writes everything back in that order. All instances read their required flags from
 * one static map that the static constructor fills.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class SPECIMEN_OPU_R25 : AbstractGroup 
    {

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassificationAttribute("21 SPM", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("22 SPECIMEN_OBSERVATION", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OPU_R25")]
        public SPECIMEN_OBSERVATION_OPU_R25[] SPECIMEN_OBSERVATION { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("26 CONTAINER", 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "CONTAINER_OPU_R25")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "CONTAINER_OPU_R25")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CONTAINER_OPU_R25")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CONTAINER_OPU_R25")]
        public CONTAINER_OPU_R25[] CONTAINER { get; set; }

        /// <summary>
        /// Required in v26, v28 and v281 but optional in v27; apart from SPM, this is the only
        /// member marked required.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("30 ORDER", 30)]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.True, "ORDER_OPU_R25")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "ORDER_OPU_R25")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.True, "ORDER_OPU_R25")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.True, "ORDER_OPU_R25")]
        public ORDER_OPU_R25[] ORDER { get; set; }

        /// <summary>
        /// Only SPM is popped as a segment; the three groups come from ProcessGroupArray in message
        /// order, since all of them read from the top of the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
        {
            this.SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            this.SPECIMEN_OBSERVATION = ProcessGroupArray<SPECIMEN_OBSERVATION_OPU_R25>(availableData, options, "SPECIMEN_OBSERVATION");
            this.CONTAINER = ProcessGroupArray<CONTAINER_OPU_R25>(availableData, options, "CONTAINER");
            this.ORDER = ProcessGroupArray<ORDER_OPU_R25>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Checks SPM by prefix, then asks each child group in order; a member reported required
        /// that cannot take the line ends the search with false. Example: a line starting "OBX"
        /// fails the SPM test; if SPM is not reported required, SPECIMEN_OBSERVATION_OPU_R25 is
        /// asked next, and its answer decides whether true is returned there.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) 
        {
            if (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("SPM", options.Version))
                return false;
            // Each child is a fresh, empty instance made only to call its CanConsume.
            if (new SPECIMEN_OBSERVATION_OPU_R25().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version))
                return false;
            if (new CONTAINER_OPU_R25().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("CONTAINER", options.Version))
                return false;
            if (new ORDER_OPU_R25().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("ORDER", options.Version))
                return false;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            // The same name the other specimen groups return; the message suffix is not part of
            // it.
            get { return "SPECIMEN"; }
        }


        static SPECIMEN_OPU_R25() 
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OPU_R25));
        }

        /// <summary>
        /// Writes SPM, then each specimen-observation, container and order group, skipping nulls
        /// and empty text. For example, an SPM alone gives "SPM|1" with no trailing separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> allSegments = new List<string>();
            if (this.SPM != null)
            {
                string value_0 = this.SPM.GetER7(options);
                if (!string.IsNullOrEmpty(value_0))
                {
                    allSegments.Add(value_0);
                }
            }
            if (this.SPECIMEN_OBSERVATION != null && this.SPECIMEN_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < this.SPECIMEN_OBSERVATION.Length; ++i)
                {
                    string value_0 = this.SPECIMEN_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            if (this.CONTAINER != null && this.CONTAINER.Length > 0)
            {
                for (int i = 0; i < this.CONTAINER.Length; ++i)
                {
                    string value_0 = this.CONTAINER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            if (this.ORDER != null && this.ORDER.Length > 0)
            {
                for (int i = 0; i < this.ORDER.Length; ++i)
                {
                    string value_0 = this.ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
