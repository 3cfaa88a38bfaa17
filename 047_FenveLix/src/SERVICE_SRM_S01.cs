/*
 * Parses and writes a group of one AIS segment, an optional APR segment and repeating NTE
 * segments. CanConsume tells the parser whether a text line can open the group.
 * ConsumeTextSegmentsForGroup then pops AIS, APR and the NTE lines off a shared stack in that
 * order, and GetER7 writes them back in the same order. The requirement data sits in a static map
 * that the static constructor builds once; all instances share it through
 * MAP_OF_SEGMENT_TO_REQUIRED. The field attributes cover versions v23 through v281 and mark AIS as
 * required and non-repeating in each.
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
    public class SERVICE_SRM_S01 : AbstractGroup
    {
        // start dictionaries
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static SERVICE_SRM_S01()
        {
            // Runs once before the type is first used. The helper receives the shared map plus
            // this type, whose properties carry the per-version HL7Field attributes.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S01));
        }

        // trick to set up requirements.

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("36 AIS", 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        /// <summary>
        /// Optional and non-repeating in every listed version, so it may stay null; GetER7 then
        /// simply leaves it out.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }

        /// <summary>
        /// Repeating and optional in each listed version, hence an array.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The three calls share one stack, so they must run in the segment order of the text:
            // AIS, APR, then the NTE run.
            AIS = PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
            APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix test, so "ais|..." also matches. availableData must be
            // non-null, or StartsWith throws.
            bool canConsumeAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("AIS", options.Version) || canConsumeAIS)
            {
                // If AIS is required for options.Version, the method ends here: a line starting
                // "APR" or "NTE" returns false, because the later tests are never reached.
                return canConsumeAIS;
            }

            bool canConsumeAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("APR", options.Version) || canConsumeAPR)
            {
                // Reached only when AIS is not required and the line does not start with AIS; the
                // same rule then applies to APR.
                return canConsumeAPR;
            }

            bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // if we need min 1

            if (this.IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }

            // Reached when no segment is required and the line starts with none of the three
            // names.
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
            // A null array and an empty array both add nothing.
            if (NTE != null && NTE.Length > 0)
            {
                for (var i = 0; i < NTE.Length; i++)
                {
                    var childStr = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(childStr)) childEr7.Add(childStr);
                }
            }

            // Children are joined with a carriage return, the HL7 segment separator, skipping null
            // children and empty output. Example: AIS giving "AIS|1", APR null and one NTE giving
            // "NTE|1" yields "AIS|1\rNTE|1". A group with no children gives "".
            return String.Join("\r", childEr7.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "SERVICE";
    }
}
