/*
 * Holds one order group: a required RXE segment followed by any number of RXR segments.
 * ConsumeTextSegmentsForGroup takes RXE and then the RXR run from a shared stack of segment text.
 * CanConsume answers whether a line can begin the group. GetER7 joins the encodings of the set
 * members with carriage returns. A static map, built once by the static constructor from the
 * HL7Field attributes, records which segments each HL7 version requires.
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
    public class ASSOCIATED_RX_ORDER_PEX_P07 : AbstractGroup
    {
        /// <summary>
        /// One dictionary serves all instances. It is filled by the static constructor and exposed
        /// to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        /// <summary>
        /// RXE is required and single in all nine versions, but its position varies: 25 for v23
        /// through v24, 18 for v25 and v251, and higher again from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 RXE", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "RXE")]
    	
        public RXE RXE { get; set; }
        
        /// <summary>
        /// RXR is optional and repeating in every version listed, so it is held as an array and
        /// read with the array pop call.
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
            // RXE must be read before RXR because both calls draw from the same stack in this
            // order.
            RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray <RXR>(availableData, options, "RXR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("RXE", System.StringComparison.OrdinalIgnoreCase);
            // With RXE required, only the "RXE" prefix test counts and RXR is never checked.
            // Example: "RXR|..." then returns false. If RXE is optional for the version, the same
            // text reaches the RXR test and returns true. The comparison ignores case.
            if(IsRequired("RXE", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            var testRXR = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
            if(IsRequired("RXR", options.Version ) || testRXR)
            {
                return testRXR;
            }
            // Returns false when neither segment is required and neither prefix matches.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "ASSOCIATED_RX_ORDER"; }
        }

        static ASSOCIATED_RX_ORDER_PEX_P07() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_RX_ORDER_PEX_P07));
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
   
   // RXE is skipped when it is null or encodes to an empty string.
   if (this.RXE != null)
   {
       string data = this.RXE.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // RXR entries are written in array order, and empty encodings are dropped.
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
   // Example: "RXE|1" plus RXR entries "RXR|a" and "RXR|b" gives "RXE|1\rRXR|a\rRXR|b". An empty
   // instance gives "".
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
