/*
 * Converts one observation group, a required OBX segment followed by repeatable NTE segments,
 * between segment text and objects. ConsumeTextSegmentsForGroup fills OBX and then NTE from a
 * shared stack of segment strings. CanConsume tests a single segment string in that same order,
 * and GetER7 writes the members back out in that order. The static constructor builds the per-type
 * map that MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
    /// <summary>
    /// Because of DataContract, a DataContractSerializer writes only the two DataMember properties;
    /// the static map has no DataMember and is not serialized.
    /// </summary>
    [DataContract]
    public class GOAL_OBSERVATION_PTR_PCF : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification(@"62 OBX", 62)]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v231, 65, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, @"OBX")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, @"OBX")]
        public OBX OBX {get; set;}
        
        [DataMember]
        [PropertyClassification(@"19 NTE", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls work on the same stack, so the NTE step sees only what the OBX step left
            // behind; the order matches CanConsume and GetER7.
            OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so "obx|..." matches as well; a null
            // availableData throws here.
            bool currentSegmentMatchesDefinition = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // Returns at the first member that either matches or is required in options.Version.
            // With OBX required, "NTE|..." returns false without NTE being tested; only an OBX
            // that is optional and unmatched lets the check fall through to NTE.
            if (IsRequired("OBX", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_OBSERVATION";
            }
        }
	    /// <summary>
	    /// Runs once per type before the first instance is created or a static member is used, so
	    /// the map is filled before any override can return it.
	    /// </summary>
	    static GOAL_OBSERVATION_PTR_PCF()
	    {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_PTR_PCF));
	    }
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> groups = new List<string>();
			if(this.OBX != null) 
			{
				string er7 = this.OBX.GetER7(options);
				if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				// Every element is dereferenced, so the NTE array must not hold null entries.
				for(int i = 0; i < this.NTE.Length; i++)
				{
					string er7 = this.NTE[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			// Null members and null or empty ER7 strings are skipped, and the rest are joined by
			// carriage returns with none at the end. For example, "OBX|1" plus NTE outputs "NTE|1"
			// and "" gives "OBX|1\rNTE|1"; an empty group gives "".
			return string.Join("\r", groups.ToArray());
		}
	}
}
