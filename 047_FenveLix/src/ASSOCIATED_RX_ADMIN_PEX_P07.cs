/*
 * Holds one administration group: a required RXA segment followed by any number of RXR segments.
 * ConsumeTextSegmentsForGroup reads the two from a shared stack of segment text in that order.
 * CanConsume tells a caller whether a given line can open the group, and GetER7 rebuilds the text
 * from whichever members are set. The static constructor builds a static map from the HL7Field
 * attributes on this class, recording which segments are required for each HL7 version.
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
    public class ASSOCIATED_RX_ADMIN_PEX_P07 : AbstractGroup
    {
        /// <summary>
        /// There is one dictionary per class, shared by all instances. It is filled once by the
        /// static constructor, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        /// <summary>
        /// Nine version attributes give RXA a position that varies by version, from 26 in v25 and
        /// v251 up to 34 in v23 through v24. RXA stays required and single in each version.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 RXA", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "RXA")]
    	
        public RXA RXA { get; set; }
        
        /// <summary>
        /// RXR is optional and repeating in every listed version, which is why it is an array read
        /// with the array form of the pop call.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "RXR")]
    	
        public RXR[] RXR { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXA is taken before RXR because both come off the same stack, so these two calls fix
            // the segment order of the group.
            RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray <RXR>(availableData, options, "RXR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("RXA", System.StringComparison.OrdinalIgnoreCase);
            // A required RXA decides the result by itself. Text starting with "RXA" in any case
            // returns true, anything else returns false, and RXR is not checked. Only when RXA is
            // optional can a leading "RXR" line open the group.
            if(IsRequired("RXA", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            var testRXR = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if(IsRequired("RXR", options.Version ) || testRXR)
            {
                return testRXR;
            }
            // Returns false when neither segment is required and the text starts with neither
            // prefix.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "ASSOCIATED_RX_ADMIN"; }
        }

        static ASSOCIATED_RX_ADMIN_PEX_P07() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_RX_ADMIN_PEX_P07));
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
   
   // A missing RXA, or one that encodes to an empty string, adds nothing to the output.
   if (this.RXA != null)
   {
       string data = this.RXA.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // Each RXR is encoded in array order, and empty results are dropped so they leave no blank
   // segments.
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
   // Segments are joined with a carriage return and no trailing one. Example: RXA "RXA|x" plus RXR
   // "RXR|y" gives "RXA|x\rRXR|y". An instance with nothing set gives an empty string.
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
