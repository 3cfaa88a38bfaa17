/*
 * Converts a narrower goal group between segment text and objects. The group has a required GOL
 * segment, repeatable NTE and VAR segments, and repeatable GOAL_ROLE_PGL_PC7 child groups.
 * ConsumeTextSegmentsForGroup fills these four members in order from one shared stack. CanConsume
 * tests a segment string in the same order, asking a fresh child instance about GOAL_ROLE. GetER7
 * writes the members back in that order, and the static constructor builds the per-type map
 * returned by MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class GOAL_PGL_PC7 : AbstractGroup
    {
        /// <summary>
        /// Belongs to this type alone and is filled once in the static constructor; every instance
        /// sees the same map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Every member here carries an HL7Field for v23 only, unlike GOAL_PGL_PC6, which lists
        /// versions through v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"10 GOL", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        public GOL GOL {get; set;}
        
        [DataMember]
        [PropertyClassification(@"13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE {get; set;}
        
        [DataMember]
        [PropertyClassification(@"18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, @"VAR")]
        public VAR[] VAR {get; set;}
        
        [DataMember]
        [PropertyClassification(@"21 GOAL_ROLE", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC7")]
        public GOAL_ROLE_PGL_PC7[] GOAL_ROLE {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The four calls share one stack and run in declaration order, so each one works on
            // what the step before it left.
            GOL = this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            GOAL_ROLE = this.ProcessGroupArray<GOAL_ROLE_PGL_PC7>(availableData, options, "GOAL_ROLE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so "gol|..." matches; passing null throws
            // NullReferenceException.
            bool currentSegmentMatchesDefinition = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
            // Returns at the first member that matches or is required in options.Version. If GOL
            // is required, only a "GOL..." string gives true, and nothing after this line runs.
            if (IsRequired("GOL", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			// This local shadows the GOAL_ROLE property and is only a probe for CanConsume; the
			// property is left untouched.
			var GOAL_ROLE = new GOAL_ROLE_PGL_PC7();
            currentSegmentMatchesDefinition = GOAL_ROLE.CanConsume(availableData, options);
            if (IsRequired("GOAL_ROLE", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            // Reached when no member is required in the version and none accepted the segment.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL";
            }
        }
	    static GOAL_PGL_PC7()
	    {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PGL_PC7));
	    }
		
		/// <summary>
		/// Output follows GOL, NTE, VAR, GOAL_ROLE, the same order the stack is consumed in.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> groups = new List<string>();
			if(this.GOL != null) 
			{
				string er7 = this.GOL.GetER7(options);
				if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				// Elements are dereferenced directly, so the arrays must not contain null entries.
				for(int i = 0; i < this.NTE.Length; i++)
				{
					string er7 = this.NTE[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.VAR != null && this.VAR.Length > 0)
			{
				for(int i = 0; i < this.VAR.Length; i++)
				{
					string er7 = this.VAR[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.GOAL_ROLE != null && this.GOAL_ROLE.Length > 0)
			{
				for(int i = 0; i < this.GOAL_ROLE.Length; i++)
				{
					string er7 = this.GOAL_ROLE[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			// Parts that are null or empty are dropped before joining with carriage returns.
			// "GOL|1" with one VAR giving "VAR|2" produces "GOL|1\rVAR|2"; with no members set,
			// the result is an empty string.
			return string.Join("\r", groups.ToArray());
		}
	}
}
