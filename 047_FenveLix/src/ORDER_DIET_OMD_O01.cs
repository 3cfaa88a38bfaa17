/*
 * Represents an order-diet block: a required ORC segment followed by repeating DIET subgroups.
 * Those subgroups are themselves groups that read their own lines. Lines come from a shared stack:
 * ORC is popped first, then ProcessGroupArray gathers DIET subgroups from what is left. For
 * lookahead, CanConsume hands over to a new DIET_OMD_O01 instance so the subgroup's own start rule
 * is used.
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
    public class ORDER_DIET_OMD_O01 : AbstractGroup
    {
        /// <summary>
        /// Required ORC segment for both listed versions, at position 48 or 44.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("48 ORC", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Nested DIET_OMD_O01 groups, held as an array whichever repeat flag a version lists.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("49 DIET", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "DIET_OMD_O01")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "DIET_OMD_O01")]
        public DIET_OMD_O01[] DIET { get; set; }

        static ORDER_DIET_OMD_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DIET_OMD_O01));

        }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// ORC must be popped first. The DIET groups are then built from the lines that follow it
        /// on the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            DIET = ProcessGroupArray<DIET_OMD_O01>(availableData, options, "DIET");
        }
        /// <summary>
        /// The DIET test asks a new, empty DIET_OMD_O01 whether it accepts the line, so the start
        /// rule lives in that group. The check stops at ORC when ORC is required for
        /// options.Version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsume = false;
            canConsume = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || canConsume)
                return canConsume;
            DIET_OMD_O01 DIETGroup = new DIET_OMD_O01();
            canConsume = DIETGroup.CanConsume(availableData, options);
            if (IsRequired("DIET", options.Version) || canConsume)
                return canConsume;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DIET"; } }

        /// <summary>
        /// Writes ORC, then the text of each DIET group. Each group's text may itself span several
        /// lines. Everything is joined with carriage returns, and null members and empty parts are
        /// skipped.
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
            if (DIET != null && DIET.Length > 0)
            {
                for (int i = 0; i < DIET.Length; i++)
                {
                    var item = DIET[i];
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
