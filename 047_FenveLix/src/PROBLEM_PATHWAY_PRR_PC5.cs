/*
 * Holds one PTH segment followed by any number of VAR segments, converting them between text and
 * objects. ConsumeTextSegmentsForGroup takes PTH and then VAR from a shared stack of segment
 * lines. CanConsume tests one line to see whether this group should begin. GetER7 writes the set
 * values out again, separated by carriage returns. Required flags live in a static map that is
 * built once and shared by every instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;

namespace FenveLix{
    [DataContract]
    public  class PROBLEM_PATHWAY_PRR_PC5 : AbstractGroup
    {
        /// <summary>
        /// Created and filled once by the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PTH is required and non-repeating in every listed version; only the number varies.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("39 PTH", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "PTH")]
        [DataMember]
        public PTH PTH { get; set; }

        /// <summary>
        /// VAR is optional and repeating, so the property is an array that can stay null.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [DataMember]
        public VAR[] VAR { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // Both helpers share the stack, so PTH must be read before VAR in this order.
            PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // With PTH reported required, only a line starting with PTH returns true. For example,
            // "VAR|1" gets false here, before the VAR test is reached.
            if (availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase) || IsRequired("PTH", options.Version))
            {
                return availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
            {
                return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            }
            
            // Lines that start with neither name are refused.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME { get { return "PROBLEM_PATHWAY"; } }

        /// <summary>
        /// Runs once before first use of the type, so the shared map is ready for every instance.
        /// </summary>
        static PROBLEM_PATHWAY_PRR_PC5()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PATHWAY_PRR_PC5));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            if (PTH != null)
            {
                string subERB = PTH.GetER7(options);
                if (!string.IsNullOrEmpty(subERB))
                    parts.Add(subERB);
            }
            // A null or empty VAR array contributes nothing.
            if (VAR != null && VAR.Length > 0)
            {
                for (int i = 0; i < VAR.Length; i++)
                {
                    string subERB = VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }

            // Empty renderings are dropped. A PTH of "PTH|A" with one VAR "VAR|1" gives
            // "PTH|A\rVAR|1", and nothing set gives "".
            return string.Join("\r", parts.ToArray());
        }

    }
}
