/*
 * Holds one PRB segment, repeating NTE and VAR segments and an optional nested
 * PROBLEM_ROLE_PPG_PCJ group, and converts them between objects and HL7 pipe-delimited text.
 * CanConsume tests one segment line to decide whether this group can start at it.
 * ConsumeTextSegmentsForGroup fills the members from a shared stack of lines in a fixed order, and
 * GetER7 serializes them in that same order. The static required-segment dictionary is common to
 * all instances of this class.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PROBLEM_PPG_PCJ : AbstractGroup
    {
        static PROBLEM_PPG_PCJ()
        {
            // The field initializer has already created the dictionary by the time this body runs,
            // because C# runs static initializers first; this happens once for the type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPG_PCJ));
        }
        public PROBLEM_PPG_PCJ() : base(){}

        /// <summary>
        /// All attributes here name version 2.3 only, and PRB is the single member marked required.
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
        [HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPG_PCJ")]
        public PROBLEM_ROLE_PPG_PCJ  PROBLEM_ROLE {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // All of these calls read from one stack, so the order PRB, NTE, VAR, nested group
            // must match the order the segments arrive in and the order GetER7 writes them.
            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR"); 
            
            this.PROBLEM_ROLE = ProcessGroup<PROBLEM_ROLE_PPG_PCJ>(availableData, options, "PROBLEM_ROLE");
        }
        
        // CanConsume
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var lCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            // When PRB counts as required for the version, the result is just the case-insensitive
            // PRB prefix test. Otherwise a match returns true and a miss moves to the next member.
            // Example: with nothing required, "VAR|2" misses PRB and NTE, then matches VAR and
            // returns true.
            if (this.IsRequired("PRB", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("VAR", options.Version) || lCanConsume)
                return lCanConsume;
                
            // A temporary PROBLEM_ROLE_PPG_PCJ is created only so that its CanConsume can judge
            // the line.
            var lProblem_Role = new PROBLEM_ROLE_PPG_PCJ();
            lCanConsume = lProblem_Role.CanConsume(availableData, options);
            if (this.IsRequired("PROBLEM_ROLE", options.Version) || lCanConsume)
                return lCanConsume; 
            // Reached only when nothing was required and nothing matched.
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
            // Segments are collected in the order they were read.
            var strings = new List<string>();
            if (this.PRB != null)
            {
                string s = this.PRB.GetER7(options);
                // Skipping empty strings keeps blank segments out of the output.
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
            // Segments are joined by carriage returns with no trailing one; with nothing set the
            // result is an empty string.
            return String.Join("\r", strings.ToArray());
        }


        /// <summary>
        /// One map per class, shared by all instances and populated by the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

    }
}
