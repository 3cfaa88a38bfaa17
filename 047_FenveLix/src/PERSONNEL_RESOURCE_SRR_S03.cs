/*
 * Parses and renders a group of a required AIP segment and zero or more NTE segments. CanConsume
 * decides from one line whether the group can start. ConsumeTextSegmentsForGroup takes AIP and
 * then NTE from a stack passed in, and GetER7 joins their texts with carriage returns in that same
 * order. The static map filled once in the static constructor is returned to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED for every instance.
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
    public class PERSONNEL_RESOURCE_SRR_S03 : AbstractGroup
    {
        
        [DataMember]
        [PropertyClassification("63 AIP", 63)]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }
        
        /// <summary>
        /// Stored as an array because the attribute marks NTE as repeating. A null array writes
        /// nothing.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A line such as "Aip|1" matches because case is ignored. If AIP is required, any
            // other line returns false before NTE is checked.
            bool aIPHasData = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIP", options.Version) || aIPHasData) return aIPHasData;
            bool nTEHasData = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || nTEHasData) return nTEHasData;
            return false;
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PERSONNEL_RESOURCE_SRR_S03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S03));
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
            // Each note is written in array order, skipping any whose text is empty.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string val = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                        result.Add(val);
                }
            }
            
            return string.Join("\r", result);
        }
        /// <summary>
        /// The returned name does not include the SRR_S03 suffix.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PERSONNEL_RESOURCE";
            }
        }
    }
}
