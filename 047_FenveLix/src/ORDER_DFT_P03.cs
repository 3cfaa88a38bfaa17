/*
 * Reads one order block (an OBR segment, then any NTE note segments) from a stack of raw segment
 * lines and writes it back as text. ConsumeTextSegmentsForGroup pops lines from the shared stack
 * in member order. CanConsume decides from one line whether the block can begin there. GetER7
 * rebuilds the text in the same order. Whether a member is required for a version is found through
 * a map built once per type in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
    [DataContract]
    public class ORDER_DFT_P03 : AbstractGroup
    {
        /// <summary>
        /// The one OBR segment. The HL7Field attributes give a position for each listed version,
        /// and every one of them marks it as non-repeating and required.
        /// </summary>
        [DataMember]
        [PropertyClassification("40 OBR", 40)]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        /// <summary>
        /// Any number of NTE segments. Every listed version marks them as repeating and optional,
        /// so this may stay null or empty.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 NTE", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Runs once for the type, before first use, so the map exists before any instance asks
        /// whether a member is required.
        /// </summary>
        static ORDER_DFT_P03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DFT_P03));

        }

        /// <summary>
        /// One map for the whole type, shared by all instances. MAP_OF_SEGMENT_TO_REQUIRED returns
        /// it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// OBR is taken before NTE from the same stack, so the NTE call only sees the lines the OBR
        /// call left behind.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Tests the line against each member in turn. The first member that either matches or
        /// counts as required for options.Version decides the answer. A line "nte|x" fails the OBR
        /// test, so it returns false if OBR is required and otherwise goes on to match NTE.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsume = false;
            canConsume = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || canConsume)
                return canConsume;
            canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsume)
                return canConsume;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// Output order is OBR, then each NTE in array order, joined by carriage returns. Null
        /// members and empty parts are left out. Parts "OBR|1", "NTE|1" and "NTE|2" give
        /// "OBR|1\rNTE|1\rNTE|2", and no parts give an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (OBR != null)
            {
                string part = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    result.Add(part);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    var item = NTE[i];
                    string part = item.GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        result.Add(part);
                    }
                }
            }
            return string.Join("\r", result.ToArray());
        }

    }
}
