/*
 * Groups an AIP segment, an optional APR segment and any number of NTE notes, for both parsing and
 * output. CanConsume judges from the leading line whether the group can start.
 * ConsumeTextSegmentsForGroup fills the properties from a stack of lines in AIP, APR, NTE order,
 * and GetER7 joins the segments back into carriage-return-separated text in that same order.
 * SEGMENT_VERSION_REQUIRED_MAP is static: it is built once when the type is first used and
 * returned through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PERSONNEL_RESOURCE_SRM_S11 : AbstractGroup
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
        /// One stack serves all three calls, so the call order has to follow the segment order in
        /// the text.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        
        /// <summary>
        /// The first segment that is present or required settles the result. Present gives true,
        /// and required but absent gives false; otherwise the next segment is tried. For example,
        /// with AIP optional and APR required, "NTE|a" passes the AIP check, fails the APR check
        /// and returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool aIPHasData = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIP", options.Version) || aIPHasData) return aIPHasData;
            bool aPRHasData = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || aPRHasData) return aPRHasData;
            bool nTEHasData = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || nTEHasData) return nTEHasData;
            return false;
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PERSONNEL_RESOURCE_SRM_S11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRM_S11));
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
            // A null array and an empty one both skip the loop, leaving only the AIP and APR text.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string val = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                        result.Add(val);
                }
            }
            
            // For AIP and one NTE, this gives two lines with a single carriage return between them
            // and none after.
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
