/*
 * Holds an RXE segment and an optional run of RXR segments for one order group, with field
 * attributes for HL7 v23 only. Parsing reads RXE and then the RXR array from one shared stack of
 * segment text. CanConsume decides whether a line can open the group, and GetER7 writes the set
 * members back out separated by carriage returns. A static map, built once by the static
 * constructor, records which segments are required.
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
    public class ASSOCIATED_RX_ORDER_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances, filled once from this type's attributes, and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        [DataMember]
        [PropertyClassification("25 RXE", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "RXE")]
    	
        public RXE RXE { get; set; }
        
        [DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
    	
        public RXR[] RXR { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            // RXR is read after RXE from the same stack, using the array call since it repeats.
            this.RXR = this.PopSegmentParseAndCheckRequiredArray <RXR>(availableData, options, "RXR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("RXE", System.StringComparison.OrdinalIgnoreCase);
            // A required RXE decides the answer on its prefix alone, ignoring case. Example:
            // "rxe|1" returns true, while "RXR|1" returns false without reaching the RXR test.
            if(IsRequired("RXE", options.Version ) || segmentStart)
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
        /// This name is the same as in the P07 variant, so it does not identify the class on its
        /// own.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "ASSOCIATED_RX_ORDER"; }
        }

        static ASSOCIATED_RX_ORDER_PEX_P08() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_RX_ORDER_PEX_P08));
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
   
   if (this.RXE != null)
   {
       string data = this.RXE.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // A null or empty RXR array adds nothing, and entries whose encoding is empty are skipped.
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
   // An instance with no members set returns an empty string.
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
