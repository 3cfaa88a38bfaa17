/*
 * Models a group of one AIP segment followed by repeating NTE segments, declared for several
 * message versions. CanConsume decides from one line whether the group can begin.
 * ConsumeTextSegmentsForGroup fills AIP and then NTE from a shared stack, and GetER7 writes them
 * back in that order, joined by carriage returns. The version-specific attribute data is collected
 * once per type into a static map, which the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PERSONNEL_RESOURCE_SRR_S01 : AbstractGroup
    {
        
        /// <summary>
        /// Each HL7Field attribute pairs one version with its own position number. Every listed
        /// version marks AIP as required and non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 AIP", 33)]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v231, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v24, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }
        
        /// <summary>
        /// Optional and repeating in every listed version, so it is held as an array. A null or
        /// empty array means no notes.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// AIP must be taken before NTE because both calls read the same stack in segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When IsRequired reports AIP as required for options.Version, any line that does not
            // start with AIP, in any letter case, returns false. For example, "NTE|x" returns
            // false even though NTE belongs to the group.
            bool aIPHasData = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIP", options.Version) || aIPHasData) return aIPHasData;
            bool nTEHasData = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only when AIP is absent and not required; NTE then decides the answer.
            if (IsRequired("NTE", options.Version) || nTEHasData) return nTEHasData;
            return false;
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PERSONNEL_RESOURCE_SRR_S01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S01));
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
            
            // Null segments and empty texts are skipped, so an AIP-only group gives a single line
            // and an empty group gives an empty string.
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
