/*
 * Models a problem group made of one required PRB segment, optional repeating NTE and VAR
 * segments, and optional repeating PROBLEM_ROLE_PPP_PCD children, with HL7Field attributes for v23
 * only. CanConsume tests whether a text line can begin the group, ConsumeTextSegmentsForGroup
 * fills the members from the shared stack of lines in declaration order, and GetER7 rebuilds the
 * text in that same order. A static table, filled once by the static constructor, holds the
 * required flags for all instances.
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
    /// HL7 Problem Segment PROBLEM_PPP_PCD.
    /// </summary>
    [DataContract]
    public class PROBLEM_PPP_PCD : AbstractGroup
    {
        /// <summary>
        /// One required-flag table per class, shared by every PROBLEM_PPP_PCD instance and kept
        /// apart from the PCB and PCC tables.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        
        /// <summary>
        /// PRB Gets or sets the PRB segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 PRB",33)]
        [HL7Field(HL7Version.v23,33,HL7Repeat.False,HL7Required.True,"PRB")]
        public PRB PRB { get; set; }
        
        /// <summary>
        /// NTE Gets or sets the NTE segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE",13)]
        [HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False,"NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// VAR Gets or sets the VAR segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 VAR",18)]
        [HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"VAR")]
        public VAR[] VAR { get; set; }
        
        /// <summary>
        /// PROBLEM_ROLE Gets or sets the PROBLEM_ROLE segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 PROBLEM_ROLE",44)]
        [HL7Field(HL7Version.v23,44,HL7Repeat.True,HL7Required.False,"PROBLEM_ROLE_PPP_PCD")]
        public PROBLEM_ROLE_PPP_PCD[] PROBLEM_ROLE { get; set; }

        /// <summary>
        /// Order matters: PRB first, then NTE, VAR and the PROBLEM_ROLE groups, each reading from
        /// the top of the same stack, so the parse follows segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");


            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");


            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");


            PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE_PPP_PCD>(availableData,options,"PROBLEM_ROLE");


        }
        
        /// <summary>
        /// The first member that is required for the version, or whose name begins the line,
        /// settles the result, which is true only when the line begins with that name,
        /// case-insensitively. Example: "PRB|..." returns true at once, while "NTE|..." returns
        /// false whenever PRB counts as required. A line matching no optional member gives false.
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
            var temp_2= new PROBLEM_ROLE_PPP_PCD();
            // The child group is checked through a temporary instance using its own members'
            // rules; its CanConsume is evaluated again for the return value.
            if(IsRequired("PROBLEM_ROLE", options.Version) || temp_2.CanConsume(availableData, options))
                return temp_2.CanConsume(availableData, options);
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME{
            get{
                return "PROBLEM";
            }
        }

        static PROBLEM_PPP_PCD()
        {
            // Executes once, before the type is first used, filling the dictionary created by the
            // field initializer for typeof(PROBLEM_PPP_PCD).
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPP_PCD));
        }

        /// <summary>
        /// Rebuilds the text in declaration order, leaving out null members, empty arrays and any
        /// piece whose output is null or empty. Elements inside the arrays are not null-checked and
        /// must be set.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var onlyPopulatedSegments = new List<string>();
            
            if(this.PRB != null)
            {
                var segData = this.PRB.GetER7(options);
                if(!String.IsNullOrEmpty(segData))
                {
                    onlyPopulatedSegments.Add(segData);
                }
            }
            
            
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
            // Joined with "\r" between pieces; for example, a PRB giving "PRB|1" and one role
            // group giving "ROL|a" yield "PRB|1\rROL|a".
            return String.Join("\r", onlyPopulatedSegments.ToArray());
        }
    }
}
#pragma warning restore 1591
