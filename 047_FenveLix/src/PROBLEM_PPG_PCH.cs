/*
 * Holds one PRB segment, repeating NTE and VAR segments and an optional nested
 * PROBLEM_ROLE_PPG_PCH group, and moves them between objects and HL7 pipe-delimited text.
 * CanConsume checks a single line to tell whether this group may begin there.
 * ConsumeTextSegmentsForGroup then takes the lines from a shared stack in a fixed sequence, and
 * GetER7 writes them out in that sequence. Its required-segment map is a static dictionary shared
 * by every instance of the class.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PROBLEM_PPG_PCH : AbstractGroup
    {
        static PROBLEM_PPG_PCH()
        {
            // In C# the static field initializer runs before this body, so the map passed in is
            // already allocated; this runs once for the type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPG_PCH));
        }
        public PROBLEM_PPG_PCH() : base(){}

        /// <summary>
        /// Only PRB is marked required, and every attribute here names version 2.3 alone.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("66 PRB", 66)]   
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.True, "PRB")]
        public PRB PRB { get; set; }
        
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]   
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]   
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
        
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("77 PROBLEM_ROLE", 77)]   
        [HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPG_PCH")]
        public PROBLEM_ROLE_PPG_PCH  PROBLEM_ROLE {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The stack is shared, so reordering these calls would hand the wrong lines to each
            // member; PRB comes first, then the NTE and VAR repeats, then the nested group.
            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR"); 
            
            this.PROBLEM_ROLE = ProcessGroup<PROBLEM_ROLE_PPG_PCH>(availableData, options, "PROBLEM_ROLE");
        }
        
        // CanConsume
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var lCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            // If PRB counts as required for this version, the answer is simply whether the line
            // starts with PRB, ignoring case. Otherwise a match returns true and a miss tries the
            // next member. Example: with nothing required, "NTE|1" misses PRB, matches NTE and
            // returns true.
            if (this.IsRequired("PRB", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("VAR", options.Version) || lCanConsume)
                return lCanConsume;
                
            // A throwaway PROBLEM_ROLE_PPG_PCH is created only to run its own check on the line.
            var lProblem_Role = new PROBLEM_ROLE_PPG_PCH();
            lCanConsume = lProblem_Role.CanConsume(availableData, options);
            if (this.IsRequired("PROBLEM_ROLE", options.Version) || lCanConsume)
                return lCanConsume; 
            // No member was required and none matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PROBLEM";}
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are gathered in the same order ConsumeTextSegmentsForGroup read them.
            var strings = new List<string>();
            if (this.PRB != null)
            {
                string s = this.PRB.GetER7(options);
                // Empty output is skipped, so no blank segment is written.
                if (!string.IsNullOrEmpty(s))
                {
                    strings.Add(s);
                }
            }
            if (this.NTE != null)
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var nte = this.NTE[i];
                    string serNte_0 = nte.GetER7(options);
                    if (!string.IsNullOrEmpty(serNte_0))
                    {
                        strings.Add(serNte_0);
                    }
                }
            if (this.VAR != null)
                for (int i = 0; i < this.VAR.Length; i++)
                {
                    var var = this.VAR[i];
                    string serVar_1 = var.GetER7(options);
                    if (!string.IsNullOrEmpty(serVar_1))
                    {
                        strings.Add(serVar_1);
                    }
                }
            if (PROBLEM_ROLE != null)
            {
                string s = PROBLEM_ROLE.GetER7(options);
                if (!string.IsNullOrEmpty(s))
                {
                    strings.Add(s);
                }
            }
            // Separators go between segments only; an object with nothing set yields an empty
            // string.
            return String.Join("\r", strings.ToArray());
        }


        /// <summary>
        /// A single per-class map, shared by all instances and filled in the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

    }
}
