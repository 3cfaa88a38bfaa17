/*
 * Holds one RXO segment followed by repeating NTE, RXR and RXC segments, and moves them between
 * text lines and objects. CanConsume checks whether a line can begin the group.
 * ConsumeTextSegmentsForGroup fills the members from a stack of lines in the order RXO, NTE, RXR,
 * RXC. GetER7 writes them back in that order, separated by carriage returns. Required flags come
 * from a static map built once for the type and read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public  class ORDER_DETAIL_ORP_O10 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; the base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("23 RXO", 23)]
        [HL7Field(HL7Version.v24,  23, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v25,  18, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v26,  19, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v27,  20, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v28,  20, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True,  "RXO")]
        public RXO RXO { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v24,  8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25,  5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26,  6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27,  6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28,  6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// RXR is required and repeating in every listed version, unlike NTE, which is optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 RXR", 30)]
        [HL7Field(HL7Version.v24,  30, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v25,  20, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v26,  21, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v27,  23, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v28,  23, HL7Repeat.True, HL7Required.True,  "RXR")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True,  "RXR")]
        public RXR[] RXR { get; set; }

        /// <summary>
        /// The RXC flags differ by version: repeating and optional in v24, single and required from
        /// v25 on. The property stays an array and is parsed with the array helper either way.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 RXC", 34)]
        [HL7Field(HL7Version.v24,  34, HL7Repeat.True,  HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25,  22, HL7Repeat.False, HL7Required.True,  "RXC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True,  "RXC")]
        [HL7Field(HL7Version.v26,  23, HL7Repeat.False, HL7Required.True,  "RXC")]
        [HL7Field(HL7Version.v27,  25, HL7Repeat.False, HL7Required.True,  "RXC")]
        [HL7Field(HL7Version.v28,  25, HL7Repeat.False, HL7Required.True,  "RXC")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True,  "RXC")]
        public RXC[] RXC { get; set; }

        /// <summary>
        /// Same order as GetER7, so parsed lines are written back in sequence; RXO is the only
        /// single segment. The keys passed here match the ones CanConsume gives to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// The first member that matches the line's prefix (ordinal, any case) or is required for
        /// the version decides the answer. If RXO is required, only a line starting with RXO
        /// returns true. A line such as "RXR|..." reaches the RXR test only when neither RXO nor
        /// NTE is required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool requiredMatch = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if((IsRequired("RXO", options.Version)) || requiredMatch == true)
            {
                return requiredMatch;
            }
            else
            {
                requiredMatch = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                if((IsRequired("NTE", options.Version)) || requiredMatch == true)
                {
                    return requiredMatch;
                }
                else
                {
                    requiredMatch = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
                    if((IsRequired("RXR", options.Version)) || requiredMatch == true)
                    {
                        return requiredMatch;
                    }
                    else
                    {
                        requiredMatch = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
                        if((IsRequired("RXC", options.Version)) || requiredMatch == true)
                        {
                            return requiredMatch;
                        }
                    }
                }
            }
            // Reached when none of the four prefixes matched and none of the members was required.
            return false;
        
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// Runs once before the type is first used, so IsRequired always sees a filled map for this
        /// class.
        /// </summary>
        static ORDER_DETAIL_ORP_O10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_ORP_O10));
        }

        /// <summary>
        /// Skips null members, null or empty arrays and empty parts, then joins the rest with a
        /// bare carriage return; an all-empty group gives an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            if(RXO != null)
            {
                string partER7 = RXO.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(NTE != null && NTE.Length > 0)
            {
                for(int i = 0; i < NTE.Length; i++)
                {
                    string partER7 = NTE[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            if(RXR != null && RXR.Length > 0)
            {
                for(int i = 0; i < RXR.Length; i++)
                {
                    string partER7 = RXR[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            if(RXC != null && RXC.Length > 0)
            {
                for(int i = 0; i < RXC.Length; i++)
                {
                    string partER7 = RXC[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            return string.Join("\r", parts.ToArray());
        }
        
    }
}
