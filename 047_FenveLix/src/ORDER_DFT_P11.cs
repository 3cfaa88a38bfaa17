/*
 * Holds an order block made of a single OBR segment followed by optional, repeating NTE notes. It
 * is filled by popping lines off a shared stack of segment text and written back out as
 * carriage-return-separated text. CanConsume lets a parent group check whether the next line
 * belongs here before any lines are popped. Required flags per version come from a static map that
 * is filled when the type is first used.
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
    public class ORDER_DFT_P11 : AbstractGroup
    {
        /// <summary>
        /// Required, non-repeating OBR segment. The position number it has under HL7Field differs
        /// from version to version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("34 OBR", 34)]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        /// <summary>
        /// Optional, repeating NTE segments that follow the OBR. The array may stay null when no
        /// notes are read.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("37 NTE", 37)]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Makes the per-type map and passes it, with this type, to SetupStaticPropertyMap. This
        /// happens only once, however many instances exist.
        /// </summary>
        static ORDER_DFT_P11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DFT_P11));

        }

        /// <summary>
        /// Backing store for MAP_OF_SEGMENT_TO_REQUIRED. Being static, it is not reset per
        /// instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Keeps OBR before NTE. Both calls share one stack, so swapping them would change which
        /// lines each member gets.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Stops at the first member that is either required for options.Version or a match, and
        /// returns whether it matched. A later member is checked only when every earlier one is
        /// optional and did not match. The prefix test ignores case and checks only the first three
        /// characters, so "obr|" matches.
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
        /// Writes OBR first, then each NTE. It skips null members and any part whose text is empty,
        /// and joins the rest with "\r". With only an OBR giving "OBR|1", the result is "OBR|1"
        /// with no trailing separator.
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
