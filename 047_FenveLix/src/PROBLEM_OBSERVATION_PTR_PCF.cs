/*
 * Groups a single OBX segment with its trailing NTE note segments, both for parsing text and for
 * writing it back. ConsumeTextSegmentsForGroup fills OBX and then NTE from one stack of segment
 * lines. CanConsume inspects one line to decide whether the group begins there. GetER7 turns
 * whatever is set into text joined by carriage returns. A static map of required flags is built
 * once for the type and read through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public  class PROBLEM_OBSERVATION_PTR_PCF : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance; it is filled once by the static constructor.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// OBX is required and non-repeating in all seven listed versions; the versions differ only
        /// in the number given.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("62 OBX", 62)]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 65, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [DataMember]
        public OBX OBX { get; set; }

        /// <summary>
        /// NTE repeats and is optional, which is why the property is an array and may be left null.
        /// </summary>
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
            
            // The order matters because both helpers read the same stack: OBX is taken first, and
            // then any NTE lines.
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If OBX is reported required, a line such as "NTE|1" returns false here. The NTE
            // branch is reached only when OBX is not required and the line does not start with
            // OBX.
            if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            
            // Lines matching neither segment name are refused.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME { get { return "PROBLEM_OBSERVATION"; } }

        /// <summary>
        /// The map is filled from this type once, before any instance is used.
        /// </summary>
        static PROBLEM_OBSERVATION_PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PTR_PCF));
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
            // Skips a null or empty note array instead of adding blank parts.
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string subERB = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }

            // Joins the pieces in declared order. An OBX rendered as "OBX|1" with no notes gives
            // just "OBX|1", and an empty group gives "".
            return string.Join("\r", parts.ToArray());
        }

    }
}
