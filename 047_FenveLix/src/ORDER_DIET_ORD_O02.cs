/*
 * Represents an order-diet block made of an ORC segment followed by repeating ODS and NTE
 * segments, for two versions. Reading pops lines from a shared stack in member order: ORC first,
 * then ODS lines, then NTE lines. GetER7 writes them back in that same order. CanConsume tests
 * only the next line, walking the members in order until one matches or is required. A static map,
 * built once per type, supplies the required flags.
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
    public class ORDER_DIET_ORD_O02 : AbstractGroup
    {
        /// <summary>
        /// Required, non-repeating ORC segment for both listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("48 ORC", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Repeating, optional ODS segments. They sit between ORC and the notes when written out.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("51 ODS", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "ODS")]
        public ODS[] ODS { get; set; }

        /// <summary>
        /// Repeating, optional NTE segments, read and written after all ODS lines.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Creates and sets up the shared map once, on first use of the type.
        /// </summary>
        static ORDER_DIET_ORD_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DIET_ORD_O02));

        }

        /// <summary>
        /// Static and shared, so every instance answers IsRequired from the same entries.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The three reads run in member order on one stack. Each read sees only the lines left by
        /// the reads before it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ODS = PopSegmentParseAndCheckRequiredArray<ODS>(availableData, options, "ODS");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Returns as soon as a member matches, or as soon as a member is required for
        /// options.Version but does not match. With ORC and ODS optional, "ODS|1" fails ORC and is
        /// then accepted by the ODS test. If ORC is required, the same line returns false without
        /// reaching ODS.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsume = false;
            canConsume = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || canConsume)
                return canConsume;
            canConsume = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ODS", options.Version) || canConsume)
                return canConsume;
            canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsume)
                return canConsume;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DIET"; } }

        /// <summary>
        /// Joins ORC, each ODS and each NTE with "\r", in that order. Null members, null arrays and
        /// parts with empty text leave nothing behind, not even a blank line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (ORC != null)
            {
                string part = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    result.Add(part);
                }
            }
            if (ODS != null && ODS.Length > 0)
            {
                for (int i = 0; i < ODS.Length; i++)
                {
                    var item = ODS[i];
                    string part = item.GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        result.Add(part);
                    }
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
