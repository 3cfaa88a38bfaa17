/*
 * Holds one OBX segment followed by any number of NTE segments, and converts them between text and
 * objects. Parsing fills the two properties in turn from a shared stack of segment strings.
 * CanConsume checks a single line to decide whether this group should start. GetER7 writes the
 * filled properties back as text separated by carriage returns. The required-flag map is static,
 * built once for the type and shared by every instance.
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
    public  class PROBLEM_OBSERVATION_PRR_PC5 : AbstractGroup
    {
        /// <summary>
        /// Built once in the static constructor and handed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so all instances see the same flags.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Every listed version marks OBX as required and non-repeating; only the number changes
        /// between versions.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("49 OBX", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 52, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [DataMember]
        public OBX OBX { get; set; }

        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 NTE", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // Both calls receive the same stack, so this order is the order the segments are taken
            // in: the OBX step runs first, then the NTE step.
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When OBX counts as required for options.Version, this branch decides alone:
            // "OBX|1|..." gives true, while "NTE|1|..." gives false and the NTE test below never
            // runs.
            if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            
            // Any other line, for example one starting with PID, is refused.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME { get { return "PROBLEM_OBSERVATION"; } }

        /// <summary>
        /// Runs once before the type is first used, so the map exists before any instance parses or
        /// renders.
        /// </summary>
        static PROBLEM_OBSERVATION_PRR_PC5()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PRR_PC5));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            if (OBX != null)
            {
                string subERB = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(subERB))
                    parts.Add(subERB);
            }
            // A null or zero-length NTE array adds nothing.
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string subERB = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }

            // Empty parts are skipped. An OBX that renders as "OBX|1" plus two notes gives
            // "OBX|1\rNTE|1\rNTE|2". A group with nothing set gives an empty string.
            return string.Join("\r", parts.ToArray());
        }

    }
}
