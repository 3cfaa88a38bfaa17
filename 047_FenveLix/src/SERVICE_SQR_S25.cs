/*
 * Parses and writes a group made of one AIS segment followed by repeating NTE segments. The parser
 * first asks CanConsume whether a text line can open the group. ConsumeTextSegmentsForGroup then
 * pops AIS and the NTE lines off a shared stack, and GetER7 writes them back in that same order.
 * The requirement map is static: the static constructor builds it once, and every instance shares
 * it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// This HL7 Group is used when Message Definition has a Service defined
    /// </summary>
    [DataContract]
    public class SERVICE_SQR_S25 : AbstractGroup
    {
        // start dictionaries
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static SERVICE_SQR_S25()
        {
            // Runs once, before the type is first used, and hands the shared map and this type to
            // the base helper; the properties of this type carry the HL7Field attributes.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SQR_S25));
        }

        // trick to set up requirements.

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("31 AIS", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        /// <summary>
        /// Marked repeating and optional in every listed version, so it is an array that may be
        /// null or empty.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls read from one stack, so their order must follow the segment order in the
            // text: AIS first, then the NTE run.
            AIS = PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("AIS", options.Version) || canConsumeAIS)
            {
                // If AIS is required for the version, the answer rests on AIS alone: a line
                // starting "NTE" returns false and never reaches the NTE test.
                return canConsumeAIS;
            }

            bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }

            // Reached only when neither segment is required and the line starts with neither name.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> childEr7 = new List<string>();

            if (AIS != null)
            {
                var childStr = AIS.GetER7(options);
                if (!string.IsNullOrEmpty(childStr)) childEr7.Add(childStr);
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (var i = 0; i < NTE.Length; i++)
                {
                    // Each element is called directly, so every entry in the array must be
                    // non-null.
                    var childStr = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(childStr)) childEr7.Add(childStr);
                }
            }

            // Carriage return is the HL7 segment separator. Empty child output was skipped above,
            // and a group with no children gives "". Example: "AIS|1" plus NTEs yielding "NTE|1"
            // and "" gives "AIS|1\rNTE|1".
            return String.Join("\r", childEr7.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "SERVICE";
    }
}
