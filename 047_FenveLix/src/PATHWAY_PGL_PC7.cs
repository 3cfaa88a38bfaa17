/*
 * Models a pathway group of one PTH segment plus optional repeating VAR segments, converted
 * between parsed objects and segment text. CanConsume screens the next segment string, then
 * ConsumeTextSegmentsForGroup pulls PTH and then VAR from the shared stack, and GetER7 writes them
 * back in that order. Required flags sit in a class-wide map filled once by the static
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_PGL_PC7 : AbstractGroup
    {


    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// Only v23 is declared for both properties here, unlike PATHWAY_PGL_PC6, which lists
        /// versions through v281.
        /// </summary>
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "PTH")]
        [TorveNor.Design.Properties.PropertyClassification("33 PTH", 33)]
        [DataMember]
         public PTH PTH { get; set; }
        

        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [DataMember]
         public VAR[] VAR { get; set; }
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PTH first, then VAR, the same order CanConsume tests and GetER7 emits.
            this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pthstartswith = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            // A required PTH makes its prefix the only test, so "VAR|1" is rejected.
            if (IsRequired("PTH", options.Version) || pthstartswith)
            {
                return pthstartswith;
            }

            bool varstartswith = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // Reached only with PTH optional and no PTH prefix; then "VAR|1" returns true.
            if (IsRequired("VAR", options.Version) || varstartswith)
            {
                return varstartswith;
            }
            return false;
        
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATHWAY";
            }
        }

        static PATHWAY_PGL_PC7()
        {
            // Fills this class's own map once, before any instance exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PGL_PC7));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // Skips a null PTH so VAR pieces still appear.
            if (this.PTH != null)
                {
                    string fromGet = this.PTH.GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i = 0; i < this.VAR.Length; i++)
                {
                    string fromGet = this.VAR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            }
            // Carriage-return join with no trailing separator; empty when nothing non-empty was
            // collected.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
