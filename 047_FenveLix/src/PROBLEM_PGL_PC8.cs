/*
 * Holds one PRB segment, repeating NTE and VAR segments and an optional nested
 * PROBLEM_ROLE_PGL_PC8 group, and converts them between objects and HL7 pipe-delimited text.
 * CanConsume looks at a single segment line to decide whether this group can start there.
 * ConsumeTextSegmentsForGroup then fills the properties from a shared stack of segment lines in a
 * fixed order, and GetER7 writes them back out in that same order. The required-segment dictionary
 * is static, so one copy serves every instance of this class.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PROBLEM_PGL_PC8 : AbstractGroup
    {
        /// <summary>
        /// C# runs the field initializer for SEGMENT_VERSION_REQUIRED_MAP before this body, so
        /// SetupStaticPropertyMap receives an existing dictionary; the body runs once per type,
        /// before the first instance exists.
        /// </summary>
        static PROBLEM_PGL_PC8()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PGL_PC8));
        }
        public PROBLEM_PGL_PC8() : base(){}

        /// <summary>
        /// Each property carries a single HL7Field attribute for version 2.3, and PRB is the only
        /// one marked required.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("53 PRB", 53)]   
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "PRB")]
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
        [TorveNor.Design.Properties.PropertyClassification("64 PROBLEM_ROLE", 64)]   
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PGL_PC8")]
        public PROBLEM_ROLE_PGL_PC8  PROBLEM_ROLE {get; set;}
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order of these calls matters: all of them take lines from the same stack, so PRB
            // is read first, then the NTE and VAR repeats, then the nested group, which is also
            // the order GetER7 emits.
            this.PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR"); 
            
            this.PROBLEM_ROLE = ProcessGroup<PROBLEM_ROLE_PGL_PC8>(availableData, options, "PROBLEM_ROLE");
        }
        
        // CanConsume
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var lCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            // A required member ends the search: if PRB counts as required for this version, a
            // line that does not start with PRB gives false without checking further. Otherwise a
            // match returns true and a miss falls through. The prefix test ignores case, so "prb|"
            // matches. Example: with nothing required, "VAR|1" misses PRB and NTE, then matches
            // VAR and returns true.
            if (this.IsRequired("PRB", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || lCanConsume)
                return lCanConsume; 
                
            lCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("VAR", options.Version) || lCanConsume)
                return lCanConsume;
                
            // A fresh PROBLEM_ROLE_PGL_PC8 is created only to ask it the same question, and is
            // then discarded.
            var lProblem_Role = new PROBLEM_ROLE_PGL_PC8();
            lCanConsume = lProblem_Role.CanConsume(availableData, options);
            if (this.IsRequired("PROBLEM_ROLE", options.Version) || lCanConsume)
                return lCanConsume; 
            // Reached only when every member was optional and none matched the line.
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
                // Empty serializations are dropped, so no blank segment appears between
                // separators.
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
            // A carriage return goes between segments and none after the last one; with nothing
            // set the result is an empty string.
            return String.Join("\r", strings.ToArray());
        }


        /// <summary>
        /// One dictionary per class, shared by all its instances and filled by the static
        /// constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

    }
}
