/*
 * Holds one PRB segment, repeating NTE and VAR segments, and two repeating nested groups,
 * PROBLEM_ROLE_PPG_PCG and PROBLEM_OBSERVATION_PPG_PCG, and converts them between objects and HL7
 * pipe-delimited text. Each property carries HL7Field attributes for versions 2.3 through 2.8.1,
 * and the position argument changes between version families. CanConsume decides from one segment
 * line whether this group can begin there. ConsumeTextSegmentsForGroup fills the members from a
 * shared stack of lines, and GetER7 writes them back in the same order, one segment per
 * carriage-return-separated line.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PROBLEM_PPG_PCG : AbstractGroup
    {
        /// <summary>
        /// Field initializers run before a static constructor body in C#, so the dictionary passed
        /// here is already allocated; this runs once for the type, before any instance is built.
        /// </summary>
        static PROBLEM_PPG_PCG()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPG_PCG));
        }
        public PROBLEM_PPG_PCG() : base(){}

        /// <summary>
        /// PRB is marked required in every listed version; only the position argument differs, for
        /// example 66 for 2.3 to 2.4 and 29 for 2.5 and 2.5.1.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("66 PRB", 66)]   
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v231, 66, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "PRB")]
        public PRB PRB { get; set; }
        
        /// <summary>
        /// Repeating and optional in every listed version.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]   
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]   
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
        
        /// <summary>
        /// Held as an array and filled through ProcessGroupArray, so several role groups can follow
        /// the PRB, NTE and VAR segments.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("77 PROBLEM_ROLE", 77)]   
        [HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v231, 77, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v24, 77, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPG_PCG")]
        public PROBLEM_ROLE_PPG_PCG[] PROBLEM_ROLE {get; set;}
        
        /// <summary>
        /// Filled after PROBLEM_ROLE, so observation groups are read only after role groups have
        /// been taken from the stack.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("87 PROBLEM_OBSERVATION", 87)]   
        [HL7Field(HL7Version.v23, 87, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v251, 36, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        public PROBLEM_OBSERVATION_PPG_PCG[]  PROBLEM_OBSERVATION {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each call draws from the same stack, so PRB must be read first, then the NTE and VAR
            // repeats; GetER7 writes the segments in this same order.
            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR"); 
            
            // Both nested groups come back as arrays from ProcessGroupArray; roles are read before
            // observations, and swapping the two lines would change which lines each group sees.
            this.PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE_PPG_PCG>(availableData, options, "PROBLEM_ROLE");
            this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCG>(availableData, options, "PROBLEM_OBSERVATION");
        }
        
        // CanConsume
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member that is required, or that matches, settles the answer. If PRB
            // counts as required for the version, any line not starting with PRB (case ignored)
            // returns false at once. Otherwise a match returns true and a miss moves on to NTE.
            // Example: with nothing required, "NTE|1|x" misses PRB, matches NTE and returns true.
            var lCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRB", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("VAR", options.Version) || lCanConsume)
                return lCanConsume;
                
            // A temporary role group is built only so that its own CanConsume can judge the line;
            // it is not stored.
            var lProblem_Role = new PROBLEM_ROLE_PPG_PCG();
            lCanConsume = lProblem_Role.CanConsume(availableData, options);
            if (this.IsRequired("PROBLEM_ROLE", options.Version) || lCanConsume)
                return lCanConsume;
                
            // Observation groups are tested last, and only when no earlier member was required or
            // matched.
            var lProblem_Observation = new PROBLEM_OBSERVATION_PPG_PCG();
            lCanConsume = lProblem_Observation.CanConsume(availableData, options);
            if (this.IsRequired("PROBLEM_OBSERVATION", options.Version) || lCanConsume)
                return lCanConsume; 
            // Every member was optional and none matched the line.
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
            // Segments are collected in the order ConsumeTextSegmentsForGroup read them.
            var strings = new List<string>();
            if (this.PRB != null)
            {
                string s = this.PRB.GetER7(options);
                // An empty string is not added, so no empty line ends up between separators.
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
            // Role groups are written in array order; a group that serializes to empty text adds
            // nothing.
            if (PROBLEM_ROLE != null)
            {
                for (int i = 0; i < this.PROBLEM_ROLE.Length; i++)
                {
                    var ser = this.PROBLEM_ROLE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ser))
                    {
                        strings.Add(ser);
                    }
                }
            }
            // Observation groups follow the role groups, which is the order they were read in.
            if (PROBLEM_OBSERVATION != null)
            {
                for (int i = 0; i < this.PROBLEM_OBSERVATION.Length; i++)
                {
                    var ser = this.PROBLEM_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ser))
                    {
                        strings.Add(ser);
                    }
                }
            }
            // Segments are joined with a carriage return and no trailing one; for example "PRB|a"
            // and "NTE|b" give "PRB|a\rNTE|b", and an object with nothing set gives an empty
            // string.
            return String.Join("\r", strings.ToArray());
        }


        /// <summary>
        /// Static, so all instances of this class share one map, which the static constructor
        /// fills.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

    }
}
