/*
 * Parses and writes a group holding one AIS segment, an optional APR segment and any number of NTE
 * segments, with attributes for v23 only. CanConsume decides from one text line whether the group
 * can begin there. ConsumeTextSegmentsForGroup then takes AIS, APR and the NTE run off a shared
 * stack in that order, and GetER7 rebuilds the text in the same order. The requirement map is
 * static, filled once by the static constructor, and reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class SERVICE_SRM_S03 : AbstractGroup
    {
        // start dictionaries
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static SERVICE_SRM_S03()
        {
            // Executes a single time, before the first use of the type, handing the shared map and
            // this type to the base helper.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S03));
        }

        // trick to set up requirements.

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("36 AIS", 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The calls draw from one stack, so their order has to match the order of the segments
            // in the text.
            AIS = PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
            APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("AIS", options.Version) || canConsumeAIS)
            {
                // A required AIS settles the answer by itself: a line beginning "APR" or "NTE"
                // gets false, and the later checks are skipped.
                return canConsumeAIS;
            }

            bool canConsumeAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("APR", options.Version) || canConsumeAPR)
            {
                // Only reached when AIS is optional and the line does not start with it; APR then
                // follows the same rule.
                return canConsumeAPR;
            }

            bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }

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
            if (APR != null)
            {
                var childStr = APR.GetER7(options);
                if (!string.IsNullOrEmpty(childStr)) childEr7.Add(childStr);
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (var i = 0; i < NTE.Length; i++)
                {
                    var childStr = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(childStr)) childEr7.Add(childStr);
                }
            }

            // Joined with a carriage return after dropping null children and empty output.
            // Example: AIS "AIS|1" with NTEs "NTE|1" and "NTE|2" gives "AIS|1\rNTE|1\rNTE|2"; with
            // no children the result is "".
            return String.Join("\r", childEr7.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "SERVICE";
    }
}
