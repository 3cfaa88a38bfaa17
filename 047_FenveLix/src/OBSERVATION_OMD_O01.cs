/*
 * Groups one OBX segment with any number of NTE segments, reading them from a stack of segment
 * lines and writing them back as HL7 v2 ER7 text. CanConsume checks whether a line can start the
 * group. ConsumeTextSegmentsForGroup then pops OBX and after it NTE through the base-class
 * helpers, and GetER7 writes them in that same order, joined by carriage returns. A static map,
 * built once for this class, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OMD_O01 : AbstractGroup
    {
        /// <summary>
        /// One map for this class, shared by every instance and filled only by the static
        /// constructor, so it exists before any instance does.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("55 OBX", 55)]
        [HL7Field(HL7Version.v23, 55, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 55, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// The calls run in the order segments are taken off the stack, which is also the order
        /// GetER7 writes them; swapping the two lines would change which segment each helper looks
        /// at first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX)PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first segment that is required for options.Version, or that the line starts
            // with, settles the answer. With OBX required, "NTE|1" gives false, and NTE is tested
            // only when OBX is optional for that version. The prefix test ignores case, and
            // availableData must not be null because StartsWith is called on it.
            if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Hands the base class this type's own static map instead of one belonging to another
        /// group.
        /// </summary>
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
                return "OBSERVATION";
            }
        }

        static OBSERVATION_OMD_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMD_O01));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            var lines = new List<string>();
            if (OBX != null)
            {
                string er7 = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    lines.Add(er7);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string er7 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        lines.Add(er7);
                    }
                }
            }
            // Null properties and segments that encode to an empty string are skipped. An OBX
            // giving "OBX|1" plus notes giving "NTE|1" and "" yields "OBX|1\rNTE|1", and a new
            // instance yields "".
            return string.Join("\r", lines.ToArray());
        }

        public OBSERVATION_OMD_O01()
        {
        }
    }
}
