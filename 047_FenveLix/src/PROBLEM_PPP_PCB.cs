/*
 * Models one problem group made of a required PRB segment followed by optional repeating NTE, VAR,
 * PROBLEM_ROLE, PROBLEM_OBSERVATION, GOAL and ORDER entries, and converts it between text and
 * objects in that fixed order. An enclosing parser first asks CanConsume whether the next text
 * line can open this group. ConsumeTextSegmentsForGroup then fills the members from a shared stack
 * of segment lines, and GetER7 writes them back out in the same order. The per-version required
 * flags are built by the static constructor into one dictionary that every instance shares.
 */
#pragma warning disable 1591 // disables missing comments warning
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System.Security;
using System.Security.Permissions;
 
namespace FenveLix
{
    /// <summary>
    /// HL7 Problem Segment PROBLEM_PPP_PCB.
    /// </summary>
    [DataContract]
    public class PROBLEM_PPP_PCB : AbstractGroup
    {
        /// <summary>
        /// Static table of required flags for this class alone, handed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED so every PROBLEM_PPP_PCB instance reads the same entries. The
        /// sibling PROBLEM classes keep their own separate tables, and their attributes cover only
        /// v23.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        
        /// <summary>
        /// PRB Gets or sets the PRB segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 PRB",33)]
        [HL7Field(HL7Version.v23,33,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v231,33,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v24,33,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v25,17,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v251,17,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v26,18,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v27,18,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v28,18,HL7Repeat.False,HL7Required.True,"PRB")]
        [HL7Field(HL7Version.v281,18,HL7Repeat.False,HL7Required.True,"PRB")]
        public PRB PRB { get; set; }
        
        /// <summary>
        /// NTE Gets or sets the NTE segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE",13)]
        [HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v231,13,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v24,13,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v25,10,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v251,10,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v28,11,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v281,11,HL7Repeat.True,HL7Required.False,"NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// VAR Gets or sets the VAR segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 VAR",18)]
        [HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v231,18,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v24,18,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v26,12,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v27,12,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v28,12,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v281,12,HL7Repeat.True,HL7Required.False,"VAR")]
        public VAR[] VAR { get; set; }
        
        /// <summary>
        /// PROBLEM_ROLE Gets or sets the PROBLEM_ROLE segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 PROBLEM_ROLE",44)]
        [HL7Field(HL7Version.v23,44,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v231,44,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v24,44,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v25,20,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v251,20,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v26,21,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v27,21,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v28,21,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        [HL7Field(HL7Version.v281,21,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCB")]
        public PROBLEM_ROLE_PPP_PCB[] PROBLEM_ROLE { get; set; }
        
        /// <summary>
        /// PROBLEM_OBSERVATION Gets or sets the PROBLEM_OBSERVATION segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("54 PROBLEM_OBSERVATION",54)]
        [HL7Field(HL7Version.v23,54,HL7Repeat.False,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v231,54,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v24,54,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v25,24,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v251,24,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v26,25,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v27,25,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v28,25,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v281,25,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PPP_PCB")]
        public PROBLEM_OBSERVATION_PPP_PCB[] PROBLEM_OBSERVATION { get; set; }
        
        /// <summary>
        /// GOAL Gets or sets the GOAL segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("64 GOAL",64)]
        [HL7Field(HL7Version.v23,64,HL7Repeat.False,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v231,64,HL7Repeat.False,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v24,64,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v25,28,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v251,28,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v26,29,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v27,29,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v28,30,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        [HL7Field(HL7Version.v281,30,HL7Repeat.True,HL7Required.False,"GOAL_PPP_PCB")]
        public GOAL_PPP_PCB[] GOAL { get; set; }
        
        /// <summary>
        /// ORDER Gets or sets the ORDER segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("99 ORDER",99)]
        [HL7Field(HL7Version.v23,99,HL7Repeat.False,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v231,99,HL7Repeat.False,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v24,99,HL7Repeat.False,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v25,41,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v251,41,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v26,42,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v27,42,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v28,44,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        [HL7Field(HL7Version.v281,44,HL7Repeat.True,HL7Required.False,"ORDER_PPP_PCB")]
        public ORDER_PPP_PCB[] ORDER { get; set; }

        /// <summary>
        /// Fills the members from the stack of remaining segment lines: first the PRB segment, then
        /// the NTE and VAR runs, then the four child groups. Every call reads from the top of the
        /// same stack, so the call order must follow the order in which the segments appear. Moving
        /// a call would let an earlier member see lines meant for a later one. The key strings
        /// passed here are the same ones CanConsume hands to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // PRB is the single non-repeating segment here, and it is the only member whose
            // HL7Field attributes mark it required, for all nine listed versions.
            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");


            // NTE and VAR may repeat, so these calls use the array variant and store an array
            // rather than one segment.
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");


            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");


            // Child groups are parsed by their own classes; the key passed is the property name,
            // not the child type name that appears in the attributes.
            PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE_PPP_PCB>(availableData,options,"PROBLEM_ROLE");


            PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCB>(availableData,options,"PROBLEM_OBSERVATION");


            GOAL = ProcessGroupArray<GOAL_PPP_PCB>(availableData,options,"GOAL");


            ORDER = ProcessGroupArray<ORDER_PPP_PCB>(availableData,options,"ORDER");


        }
        
        /// <summary>
        /// Decides from one text line whether this group can start there by walking the members in
        /// parse order. A check is entered when its member is required for options.Version or the
        /// line begins with its name, and it then returns whether the line begins with that name.
        /// So the first required member acts as a gate and absent optional members are skipped.
        /// Example: with PRB required, a line starting "nte|" returns false at the first check;
        /// without that flag it would return true at the NTE check, since case is ignored.
        /// availableData must not be null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Check if this version of hl7 in options requires this segment
            if(IsRequired("PRB", options.Version) || availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            
            // Check if this version of hl7 in options requires this segment
            if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            // Check if this version of hl7 in options requires this segment
            if(IsRequired("VAR", options.Version) || availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            
            // Check if this version of hl7 in options requires this group
            var temp_2= new PROBLEM_ROLE_PPP_PCB();
            // Child groups are asked through a throwaway instance that applies the same
            // required-or-present rule to its own members; its CanConsume runs a second time to
            // give the result.
            if(IsRequired("PROBLEM_ROLE", options.Version) || temp_2.CanConsume(availableData, options))
                return temp_2.CanConsume(availableData, options);
            
            
            // Check if this version of hl7 in options requires this group
            var temp_3= new PROBLEM_OBSERVATION_PPP_PCB();
            if(IsRequired("PROBLEM_OBSERVATION", options.Version) || temp_3.CanConsume(availableData, options))
                return temp_3.CanConsume(availableData, options);
            
            
            // Check if this version of hl7 in options requires this group
            var temp_4= new GOAL_PPP_PCB();
            if(IsRequired("GOAL", options.Version) || temp_4.CanConsume(availableData, options))
                return temp_4.CanConsume(availableData, options);
            
            
            // Check if this version of hl7 in options requires this group
            var temp_5= new ORDER_PPP_PCB();
            if(IsRequired("ORDER", options.Version) || temp_5.CanConsume(availableData, options))
                return temp_5.CanConsume(availableData, options);
            // Reached only when every member is optional for this version and none of them matches
            // the line.
            return false;
        }
        
        /// <summary>
        /// Hands the base class this type's own static table; each PROBLEM class overrides this
        /// with its own field, so flags never mix between them.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The PCC and PCD variants return the same name, so this value does not tell them apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME{
            get{
                return "PROBLEM";
            }
        }

        /// <summary>
        /// Runs once, before the type is first used; the field initializer has already created the
        /// dictionary, so SetupStaticPropertyMap fills an existing table for
        /// typeof(PROBLEM_PPP_PCB).
        /// </summary>
        static PROBLEM_PPP_PCB()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPP_PCB));
        }

        /// <summary>
        /// Serializes the group by collecting each member's text in the same order
        /// ConsumeTextSegmentsForGroup reads the members, then joining the pieces. Null members and
        /// empty arrays are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var onlyPopulatedSegments = new List<string>();
            
            if(this.PRB != null)
            {
                var segData = this.PRB.GetER7(options);
                // Output that is null or empty is dropped, so an unfilled segment leaves no blank
                // line between separators.
                if(!String.IsNullOrEmpty(segData))
                {
                    onlyPopulatedSegments.Add(segData);
                }
            }
            
            
            // Only the array itself is checked for null; each element must be non-null, because
            // GetER7 is called on it directly.
            if(this.NTE != null && this.NTE.Length > 0)
            {
                for(int c = 0; c < this.NTE.Length; c++)
                {
                    var segData = this.NTE[c].GetER7(options);
                    if(!String.IsNullOrEmpty(segData))
                    {
                        onlyPopulatedSegments.Add(segData);
                    }
                }
            }
            
            
            if(this.VAR != null && this.VAR.Length > 0)
            {
                for(int c = 0; c < this.VAR.Length; c++)
                {
                    var segData = this.VAR[c].GetER7(options);
                    if(!String.IsNullOrEmpty(segData))
                    {
                        onlyPopulatedSegments.Add(segData);
                    }
                }
            }
            // Each child group's whole text is added as one entry, in array order, after all NTE
            // and VAR segments.
            if(this.PROBLEM_ROLE != null && this.PROBLEM_ROLE.Length > 0)
            {
                for(int c = 0; c < this.PROBLEM_ROLE.Length; c++)
                {
                    string groupData = this.PROBLEM_ROLE[c].GetER7(options);
                    if(!string.IsNullOrEmpty(groupData))
                    {
                        onlyPopulatedSegments.Add(groupData);
                    }
                }
            }
            if(this.PROBLEM_OBSERVATION != null && this.PROBLEM_OBSERVATION.Length > 0)
            {
                for(int c = 0; c < this.PROBLEM_OBSERVATION.Length; c++)
                {
                    string groupData = this.PROBLEM_OBSERVATION[c].GetER7(options);
                    if(!string.IsNullOrEmpty(groupData))
                    {
                        onlyPopulatedSegments.Add(groupData);
                    }
                }
            }
            if(this.GOAL != null && this.GOAL.Length > 0)
            {
                for(int c = 0; c < this.GOAL.Length; c++)
                {
                    string groupData = this.GOAL[c].GetER7(options);
                    if(!string.IsNullOrEmpty(groupData))
                    {
                        onlyPopulatedSegments.Add(groupData);
                    }
                }
            }
            if(this.ORDER != null && this.ORDER.Length > 0)
            {
                for(int c = 0; c < this.ORDER.Length; c++)
                {
                    string groupData = this.ORDER[c].GetER7(options);
                    if(!string.IsNullOrEmpty(groupData))
                    {
                        onlyPopulatedSegments.Add(groupData);
                    }
                }
            }
            // Pieces are separated by a carriage return, with none trailing. Example: PRB text
            // "PRB|1", one NTE giving an empty string and one VAR giving "VAR|x" produce
            // "PRB|1\rVAR|x"; with nothing populated the result is an empty string.
            return String.Join("\r", onlyPopulatedSegments.ToArray());
        }
    }
}
#pragma warning restore 1591
