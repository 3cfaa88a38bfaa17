/*
 * Groups one PV1 segment with any number of NTE segments, reads them from text lines and writes
 * them back as ER7 text. CanConsume looks at one line to decide whether the group can begin there.
 * ConsumeTextSegmentsForGroup then takes PV1 and NTE from the shared stack, in that order. GetER7
 * rebuilds the text in the same order. The static map is filled once for this type and handed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class DONOR_REGISTRATION_DPR_O48 : AbstractGroup
    {
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 140, HL7Repeat.False, HL7Required.False, "PV1")]
        [PropertyClassification("12 PV1", 12)]
        [DataMember]
        public PV1 PV1 { get; set; }

        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("8 NTE", 8)]
        [DataMember]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // PV1 is read before NTE because both calls take from the same stack, so swapping them
            // would change which lines each one is given.
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            // The comparison ignores case, so a line starting "pv1|" matches as well as "PV1|".
            Boolean sw_checkForPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);

            // If PV1 is required, or the line starts with PV1, the answer is settled here. For
            // example, with PV1 optional an "NTE|..." line skips this branch, but with PV1
            // required it returns false.
            if (IsRequired("PV1", options.Version) || sw_checkForPV1)
            {
                return sw_checkForPV1;
            }
            Boolean sw_checkForNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("NTE", options.Version) || sw_checkForNTE)
            {
                return sw_checkForNTE;
            }
            return false;
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get { return @"DONOR_REGISTRATION"; }
        }

        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();
            if (this.PV1 != null)
            {
                String out_PV1 = this.PV1.GetER7(options);
                if (!String.IsNullOrEmpty(out_PV1))
                {
                    segments.Add(out_PV1);
                }
            }
            if ((this.NTE != null) && (this.NTE.Length != 0))
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    String out_NTE = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(out_NTE))
                    {
                        segments.Add(out_NTE);
                    }
                }
            }
            // Segments are joined with "\r". A null PV1, a null or empty NTE array and empty
            // outputs add nothing, so an empty group returns an empty string.
            return String.Join("\r", segments.ToArray());
        }

        static DONOR_REGISTRATION_DPR_O48()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_REGISTRATION_DPR_O48));
        }
    }
}
