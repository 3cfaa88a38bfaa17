/*
 * Holds one group made of an AIP segment, an optional APR segment and repeating NTE segments, read
 * from segment text and written back to it. CanConsume checks whether a single line can open the
 * group. ConsumeTextSegmentsForGroup fills the properties from a shared stack in AIP, APR, NTE
 * order, and GetER7 writes them out in that same order. A static map is built once in the static
 * constructor, shared by every instance and passed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PERSONNEL_RESOURCE_SRM_S07 : AbstractGroup
    {
        
        [DataMember]
        [PropertyClassification("75 AIP", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }
        
        [DataMember]
        [PropertyClassification("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }
        
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// All three calls read the same stack, so they must run in the order the segments occur.
        /// That is also the order in which GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool aIPHasData = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // Each segment is checked in turn. A line that starts with its tag, in any letter
            // case, returns true. A required segment that is absent returns false. Otherwise the
            // next segment is tried. With AIP required, "NTE|x" returns false here.
            if (IsRequired("AIP", options.Version) || aIPHasData) return aIPHasData;
            bool aPRHasData = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || aPRHasData) return aPRHasData;
            bool nTEHasData = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || nTEHasData) return nTEHasData;
            return false;
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PERSONNEL_RESOURCE_SRM_S07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRM_S07));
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
            if (this.APR != null)
            {
                string val = this.APR.GetER7(options);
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
            
            // Null segments and empty texts are skipped. A group with only AIP and two NTEs gives
            // three lines joined by carriage returns, and a group with nothing in it gives an
            // empty string.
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
