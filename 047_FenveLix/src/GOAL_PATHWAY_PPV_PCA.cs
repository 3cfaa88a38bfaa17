/*
 * Converts one pathway group, a required PTH segment followed by any number of VAR segments,
 * between segment text and objects. ConsumeTextSegmentsForGroup fills PTH and then VAR from one
 * shared stack. CanConsume checks a single segment string against the same order, and GetER7
 * writes the members back out in that order. A static map, built once per type in the static
 * constructor, is what MAP_OF_SEGMENT_TO_REQUIRED returns to the base class.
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
    [DataContract]
    public class GOAL_PATHWAY_PPV_PCA : AbstractGroup
    {
        /// <summary>
        /// There is one instance per type, shared by all objects of it; it is assigned only in the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification(@"39 PTH", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, @"PTH")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, @"PTH")]
        public PTH PTH {get; set;}
        
        [DataMember]
        [PropertyClassification(@"24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, @"VAR")]
        public VAR[] VAR {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PTH must be taken before VAR because both calls draw on the same stack, and each
            // step starts from what the previous one left.
            PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This prefix check ignores case, so "pth|..." also matches; availableData must not be
            // null or StartsWith throws.
            bool currentSegmentMatchesDefinition = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            // The check stops at the first member that matches or is required for options.Version.
            // If PTH is required, a "VAR|..." string returns false at once; VAR is tested only
            // when PTH is optional and does not match.
            if (IsRequired("PTH", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            // Reached only when neither member is required and neither matched.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_PATHWAY";
            }
        }
	    /// <summary>
	    /// Runs once, before first use of the type, so the map exists before
	    /// MAP_OF_SEGMENT_TO_REQUIRED is read.
	    /// </summary>
	    static GOAL_PATHWAY_PPV_PCA()
	    {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PATHWAY_PPV_PCA));
	    }
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> groups = new List<string>();
			if(this.PTH != null) 
			{
				string er7 = this.PTH.GetER7(options);
				if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
			}
			if(this.VAR != null && this.VAR.Length > 0)
			{
				// Each element is dereferenced, so the VAR array must contain no null entries.
				for(int i = 0; i < this.VAR.Length; i++)
				{
					string er7 = this.VAR[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			// Skips null members and empty ER7 results, then joins the rest with carriage returns
			// and no trailing one. A PTH giving "PTH|x" and VAR outputs "VAR|1" and "VAR|2" yields
			// "PTH|x\rVAR|1\rVAR|2"; nothing set yields "".
			return string.Join("\r", groups.ToArray());
		}
	}
}
