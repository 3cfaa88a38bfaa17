/*
 * Holds an RXA segment and an optional run of RXR segments for one administration group, with
 * field attributes for HL7 v23 only. Parsing takes RXA and then the RXR array from one shared
 * stack of segment text. CanConsume tests whether a line can open the group, and GetER7 writes the
 * set members back out. The static constructor builds a static map once, recording which segments
 * are required.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    
    [DataContract]
    public class ASSOCIATED_RX_ADMIN_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// This map is filled from this type's attributes by the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED. All instances share it.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        [DataMember]
        [PropertyClassification("34 RXA", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "RXA")]
    	
        public RXA RXA { get; set; }
        
        [DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
    	
        public RXR[] RXR { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            // RXR is read after RXA from the same stack, using the array call because RXR repeats.
            this.RXR = this.PopSegmentParseAndCheckRequiredArray <RXR>(availableData, options, "RXR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("RXA", System.StringComparison.OrdinalIgnoreCase);
            // When RXA is required, the outcome is just whether the text starts with "RXA",
            // ignoring case. Example: "rxa|1" gives true and "RXR|1" gives false. The RXR test is
            // reached only if RXA is optional and not at the front.
            if(IsRequired("RXA", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            var testRXR = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if(IsRequired("RXR", options.Version ) || testRXR)
            {
                return testRXR;
            }
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Returns the same name as the P07 variant, so this value does not tell the two classes
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "ASSOCIATED_RX_ADMIN"; }
        }

        static ASSOCIATED_RX_ADMIN_PEX_P08() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_RX_ADMIN_PEX_P08));
        }

        /// <summary>
/// Gets the ER7 (HL7 V2 pipe-delimited) encoding of this structure.
/// </summary>
/// <param name="options">Options that control parsing behaviour.</param>
/// <returns>A string containing the ER7 (HL7 V2 pipe-delimited) encoding of this structure.</returns>
public override string GetER7( HL7ParserOptions options )
{
#pragma warning disable
#pragma warning restore        
   List<string> segmentText = new List<string>();
   
   if (this.RXA != null)
   {
       string data = this.RXA.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // Empty encodings from individual RXR entries are skipped, and a null or empty array adds
   // nothing.
   if (this.RXR != null && this.RXR.Length > 0)
   {
       for (int count = 0; count < this.RXR.Length; count++)
       {
           string data = this.RXR[count].GetER7( options );
           if (!string.IsNullOrEmpty(data))
           {
               segmentText.Add(data);
           }
       }
   }
   // An instance with no members set returns an empty string, not null.
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
