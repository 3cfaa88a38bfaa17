/*
 * Models the STERILIZATION group of an MFN M16 message for v26 through v281: one STZ segment,
 * required in each listed version, followed by optional repeating NTE segments. CanConsume decides
 * whether a line opens the group. ConsumeTextSegmentsForGroup then fills STZ and NTE in that order
 * from the shared segment stack, and GetER7 writes them back in the same order joined by carriage
 * returns. The static constructor prepares the shared per-class map behind these checks.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class STERILIZATION_MFN_M16 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassification("10 STZ", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "STZ")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "STZ")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "STZ")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "STZ")]
        public STZ STZ { get; set; }

        /// <summary>
        /// NTE has position 8 against STZ's 10 in every listed version. The fixed order of the
        /// calls in ConsumeTextSegmentsForGroup and GetER7, not this number, decides which one is
        /// handled first.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }




        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            STZ = PopSegmentParseAndCheckRequired<STZ>(availableData, options, "STZ");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Whenever IsRequired reports STZ required, a line starting with NTE returns false at the
        /// first block, so only "STZ..." lines can open the group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {bool matches = availableData.StartsWith("STZ", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("STZ", options.Version) || matches)
                return matches;
            }
            { bool matches = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("NTE", options.Version) || matches)
                    return matches;
            }
            return false;

        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "STERILIZATION"; } }
        static STERILIZATION_MFN_M16()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STERILIZATION_MFN_M16));
        }




        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (STZ != null)
            {
                string text = STZ.GetER7(options);
                if (!string.IsNullOrEmpty(text))
                {
                    segments.Add(text);
                }
            }

            // Each note becomes a separate segment after STZ, and notes whose text is null or
            // empty are skipped.
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string text = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            return string.Join("\r", segments.ToArray());
        }


    }
}
