/*
 * Represents an order-diet block: one ORC segment, then optional repeating ODS and NTE segments,
 * defined for versions v24 through v281. Lines are popped from a stack that callers share, in
 * member order, and written back in the same order joined by carriage returns. CanConsume lets an
 * enclosing group test a single line before committing to this block. The per-version required
 * flags come from a static map that the static constructor fills once.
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
    public class ORDER_DIET_ORD_O04 : AbstractGroup
    {
        /// <summary>
        /// The leading ORC segment, marked required in every listed version. Only its position
        /// number varies between versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("21 ORC", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// ODS segments, repeating and optional in every listed version. They may be null when none
        /// are read.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("24 ODS", 24)]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ODS")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ODS")]
        public ODS[] ODS { get; set; }

        /// <summary>
        /// NTE segments, repeating and optional in every version. They always follow the ODS lines.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Runs once per type. Every instance then shares the map returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_DIET_ORD_O04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DIET_ORD_O04));

        }

        /// <summary>
        /// Holds the type's required flags. It is static, so changing it affects all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The reading order ORC, ODS, NTE matters. The stack is consumed as it goes, so moving a
        /// call would hand lines meant for one member to another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ODS = PopSegmentParseAndCheckRequiredArray<ODS>(availableData, options, "ODS");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Walks ORC, ODS and NTE in turn and returns at the first member that matches or is
        /// required for options.Version. The comparison ignores case and checks only the prefix, so
        /// "nte|1" matches NTE. Returning false means this block should not start at that line.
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
        /// Builds the text from ORC, then each ODS in index order, then each NTE. It drops null
        /// members and empty parts and joins what remains with "\r".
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
            // If nothing remains, the result is an empty string. One part is returned unchanged,
            // with no separator.
            return string.Join("\r", result.ToArray());
        }

    }
}
