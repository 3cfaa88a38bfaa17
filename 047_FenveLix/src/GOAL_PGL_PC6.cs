/*
 * Converts a goal group between segment text and objects. The group has a required GOL segment,
 * repeatable NTE and VAR segments, and then five kinds of child groups held as arrays.
 * ConsumeTextSegmentsForGroup fills all eight members in declaration order from one shared stack,
 * handing the child groups to ProcessGroupArray. CanConsume walks the same order and delegates
 * each child test to a new instance of that child type. GetER7 writes everything back in the same
 * order as one carriage-return-separated string. The static constructor builds this type's own
 * map, which MAP_OF_SEGMENT_TO_REQUIRED exposes to the base class.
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
    /// Only the eight properties are DataMembers, so the static map is not part of a
    /// DataContractSerializer's output.
    /// </summary>
    [DataContract]
    public class GOAL_PGL_PC6 : AbstractGroup
    {
        /// <summary>
        /// This field is separate from the like-named field in the other group classes, so each
        /// type keeps its own map; it is set only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// GOL is marked required and non-repeating in every listed version, v28 and v281 included.
        /// The numeric arguments differ between versions, but none of them is read by this class's
        /// own methods.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"10 GOL", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, @"GOL")]
        public GOL GOL {get; set;}
        
        [DataMember]
        [PropertyClassification(@"13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE {get; set;}
        
        [DataMember]
        [PropertyClassification(@"18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, @"VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, @"VAR")]
        public VAR[] VAR {get; set;}
        
        /// <summary>
        /// From here on, the members hold child group objects instead of segments, and each
        /// attribute names the child group type where the earlier ones named a segment code.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"21 GOAL_ROLE", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, @"GOAL_ROLE_PGL_PC6")]
        public GOAL_ROLE_PGL_PC6[] GOAL_ROLE {get; set;}
        
        [DataMember]
        [PropertyClassification(@"31 PATHWAY", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, @"PATHWAY_PGL_PC6")]
        public PATHWAY_PGL_PC6[] PATHWAY {get; set;}
        
        [DataMember]
        [PropertyClassification(@"41 OBSERVATION", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, @"OBSERVATION_PGL_PC6")]
        public OBSERVATION_PGL_PC6[] OBSERVATION {get; set;}
        
        [DataMember]
        [PropertyClassification(@"51 PROBLEM", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, @"PROBLEM_PGL_PC6")]
        public PROBLEM_PGL_PC6[] PROBLEM {get; set;}
        
        [DataMember]
        [PropertyClassification(@"86 ORDER", 86)]
        [HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, @"ORDER_PGL_PC6")]
        public ORDER_PGL_PC6[] ORDER {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // All eight calls share one stack and must stay in this order: GOL, NTE and VAR as
            // segments, then the five child groups. Each step starts from whatever the previous
            // step left on the stack.
            GOL = this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // ProcessGroupArray fills the group members, while the segment members above use the
            // PopSegment helpers.
            GOAL_ROLE = this.ProcessGroupArray<GOAL_ROLE_PGL_PC6>(availableData, options, "GOAL_ROLE");
            PATHWAY = this.ProcessGroupArray<PATHWAY_PGL_PC6>(availableData, options, "PATHWAY");
            OBSERVATION = this.ProcessGroupArray<OBSERVATION_PGL_PC6>(availableData, options, "OBSERVATION");
            PROBLEM = this.ProcessGroupArray<PROBLEM_PGL_PC6>(availableData, options, "PROBLEM");
            ORDER = this.ProcessGroupArray<ORDER_PGL_PC6>(availableData, options, "ORDER");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The test ignores case and only compares the prefix, so "gol|..." matches too; a null
            // availableData throws here.
            bool currentSegmentMatchesDefinition = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
            // The same rule applies at every step below: return at the first member that matches
            // or is required in options.Version. With GOL required, the result is decided here,
            // true for "GOL|..." and false for anything else, and no later member is tested.
            if (IsRequired("GOL", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            currentSegmentMatchesDefinition = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			// These locals shadow the like-named properties. Each is a throwaway instance built
			// only to call its CanConsume, so this method never changes GOAL_ROLE or any other
			// property.
			var GOAL_ROLE = new GOAL_ROLE_PGL_PC6();
            // The child type's own CanConsume decides what counts as a match, so the rule for the
            // group members lives in those classes, not here.
            currentSegmentMatchesDefinition = GOAL_ROLE.CanConsume(availableData, options);
            // Example: with GOL, NTE and VAR optional in the version and none of them matching, a
            // segment that GOAL_ROLE_PGL_PC6 accepts returns true here. A required GOAL_ROLE that
            // rejects the segment returns false before PATHWAY is tried.
            if (IsRequired("GOAL_ROLE", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			var PATHWAY = new PATHWAY_PGL_PC6();
            currentSegmentMatchesDefinition = PATHWAY.CanConsume(availableData, options);
            if (IsRequired("PATHWAY", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			var OBSERVATION = new OBSERVATION_PGL_PC6();
            currentSegmentMatchesDefinition = OBSERVATION.CanConsume(availableData, options);
            if (IsRequired("OBSERVATION", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			var PROBLEM = new PROBLEM_PGL_PC6();
            currentSegmentMatchesDefinition = PROBLEM.CanConsume(availableData, options);
            if (IsRequired("PROBLEM", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
			var ORDER = new ORDER_PGL_PC6();
            currentSegmentMatchesDefinition = ORDER.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || currentSegmentMatchesDefinition) return currentSegmentMatchesDefinition;
            // Reached only if no member is required in the version and none accepted the segment.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // This is the same entity name GOAL_PGL_PC7 returns, so the value alone does not
                // tell the two types apart.
                return "GOAL";
            }
        }
	    /// <summary>
	    /// Runs once per type, before any instance exists or a static member is touched, so the map
	    /// is ready before the base class reads it.
	    /// </summary>
	    static GOAL_PGL_PC6()
	    {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PGL_PC6));
	    }
		
		/// <summary>
		/// Each member's output is added as one piece, so a child group's ER7 keeps whatever
		/// separators it already contains.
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
				// Array elements are used without a null check, so each of the arrays below must
				// hold only non-null entries.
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
			// The child groups follow GOL, NTE and VAR in declaration order, matching the order of
			// ConsumeTextSegmentsForGroup.
			if(this.GOAL_ROLE != null && this.GOAL_ROLE.Length > 0)
			{
				for(int i = 0; i < this.GOAL_ROLE.Length; i++)
				{
					string er7 = this.GOAL_ROLE[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.PATHWAY != null && this.PATHWAY.Length > 0)
			{
				for(int i = 0; i < this.PATHWAY.Length; i++)
				{
					string er7 = this.PATHWAY[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for(int i = 0; i < this.OBSERVATION.Length; i++)
				{
					string er7 = this.OBSERVATION[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.PROBLEM != null && this.PROBLEM.Length > 0)
			{
				for(int i = 0; i < this.PROBLEM.Length; i++)
				{
					string er7 = this.PROBLEM[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			if(this.ORDER != null && this.ORDER.Length > 0)
			{
				for(int i = 0; i < this.ORDER.Length; i++)
				{
					string er7 = this.ORDER[i].GetER7(options);
					if(!string.IsNullOrEmpty(er7)) { groups.Add(er7); }
				}
			}
			// Null members and null or empty outputs leave no blank part. A GOL giving "GOL|A", no
			// NTE or VAR, and one GOAL_ROLE giving "ROL|1" yields "GOL|A\rROL|1"; with nothing
			// set, the result is "".
			return string.Join("\r", groups.ToArray());
		}
	}
}
