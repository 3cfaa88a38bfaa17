/*
 * Groups one PID segment with any number of ARV segments, reads them from text lines and writes
 * them back as ER7 text. CanConsume looks at one line to decide whether the group can begin there.
 * ConsumeTextSegmentsForGroup then takes PID and ARV from the shared stack, in that order. GetER7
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
    public class DONOR_RSP_O33 : AbstractGroup
    {
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [PropertyClassification("9 PID", 9)]
        [DataMember]
        public PID PID { get; set; }

        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "ARV")]
        [PropertyClassification("10 ARV", 10)]
        [DataMember]
        public ARV[] ARV { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // PID is read before ARV because both calls take from the same stack, so swapping them
            // would change which lines each one is given.
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            // The comparison ignores case, so a line starting "pid|" matches as well as "PID|".
            Boolean sw_checkForPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);

            // If PID is required, or the line starts with PID, the answer is settled here. For
            // example, with PID required an "ARV|..." line returns false, so the group can only
            // begin on a PID line.
            if (IsRequired("PID", options.Version) || sw_checkForPID)
            {
                return sw_checkForPID;
            }
            Boolean sw_checkForARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("ARV", options.Version) || sw_checkForARV)
            {
                return sw_checkForARV;
            }
            return false;
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get { return @"DONOR"; }
        }

        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();
            if (this.PID != null)
            {
                String out_PID = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(out_PID))
                {
                    segments.Add(out_PID);
                }
            }
            if ((this.ARV != null) && (this.ARV.Length != 0))
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    String out_ARV = this.ARV[i].GetER7(options);
                    if (!String.IsNullOrEmpty(out_ARV))
                    {
                        segments.Add(out_ARV);
                    }
                }
            }
            // Segments are joined with "\r". A null PID, a null or empty ARV array and empty
            // outputs add nothing, so an empty group returns an empty string.
            return String.Join("\r", segments.ToArray());
        }

        static DONOR_RSP_O33()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_RSP_O33));
        }
    }
}
