/*
 * Holds one AIP segment and its repeating NTE notes, declared for a single message version and
 * read from and written back to segment text. CanConsume checks whether a line can open the group.
 * ConsumeTextSegmentsForGroup pops AIP and then NTE from a shared stack, and GetER7 writes them in
 * that order. The static map built in the static constructor is shared by every instance and
 * reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Linq;
using TorveNor.Design.Properties.Attributes;
using FenveLix;

namespace FenveLix
{
    [DataContract]
    public class PERSONNEL_RESOURCE_SRR_S02 : AbstractGroup
    {
        
        [DataMember]
        [PropertyClassification("63 AIP", 63)]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }
        
        [DataMember]
        [PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Taking AIP before NTE must match both the segment order on the stack and the order of
        /// GetER7's output.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool aIPHasData = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // A present AIP returns true and an absent but required AIP returns false. Only an
            // optional, absent AIP falls through to NTE. For example, with AIP optional, "nte|x"
            // returns true because matching ignores case.
            if (IsRequired("AIP", options.Version) || aIPHasData) return aIPHasData;
            bool nTEHasData = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || nTEHasData) return nTEHasData;
            return false;
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PERSONNEL_RESOURCE_SRR_S02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S02));
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string GetER7(HL7ParserOptions options)
        {
            
            List<string> result = new List<string>();
            
            if (this.AIP != null)
            {
                string val = this.AIP.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                    result.Add(val);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string val = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                        result.Add(val);
                }
            }
            
            // Empty texts and null segments are left out, so the lines joined by carriage returns
            // contain no blanks.
            return string.Join("\r", result);
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PERSONNEL_RESOURCE";
            }
        }
    }
}
