/*
 * Holds one authorization group: a required AUT segment followed by any number of CTD segments.
 * ConsumeTextSegmentsForGroup reads AUT and then the CTD run from a shared stack of segment text.
 * CanConsume tells a caller whether a line can start the group. GetER7 joins the set members'
 * encodings with carriage returns. The static constructor builds a static map from the HL7Field
 * attributes, recording which segments each HL7 version requires.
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
    public class AUTHORIZATION2_RPA_I08 : AbstractGroup
    {
        /// <summary>
        /// One dictionary per class, shared by all instances. It is filled by the static
        /// constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        /// <summary>
        /// AUT is required and single in every listed version. Its position is 7 in most versions
        /// and 6 in v25 and v251. The v25 entry is listed last but follows the same pattern as
        /// v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 AUT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "AUT")]
    	
        public AUT AUT { get; set; }
        
        /// <summary>
        /// CTD is optional and repeating in each version, with positions from 7 to 9 depending on
        /// the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
    	
        public CTD[] CTD { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // AUT is taken first and CTD second from the same stack, so this order fixes how the
            // group's segments are read.
            AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = this.PopSegmentParseAndCheckRequiredArray <CTD>(availableData, options, "CTD");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("AUT", System.StringComparison.OrdinalIgnoreCase);
            // When AUT is required, only the "AUT" prefix matters, ignoring case, and CTD is not
            // tested. Example: "CTD|..." returns false then. If AUT is optional, the same text
            // reaches the CTD check and returns true.
            if(IsRequired("AUT", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            var testCTD = availableData.StartsWith("CTD", System.StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version ) || testCTD)
            {
                return testCTD;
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
            get { return "AUTHORIZATION2"; }
        }

        static AUTHORIZATION2_RPA_I08() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION2_RPA_I08));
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
   
   // A null AUT, or one that encodes to an empty string, adds nothing.
   if (this.AUT != null)
   {
       string data = this.AUT.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // CTD entries are written in array order, and empty encodings are dropped so no blank segments
   // appear.
   if (this.CTD != null && this.CTD.Length > 0)
   {
       for (int count = 0; count < this.CTD.Length; count++)
       {
           string data = this.CTD[count].GetER7( options );
           if (!string.IsNullOrEmpty(data))
           {
               segmentText.Add(data);
           }
       }
   }
   // Example: "AUT|1" and one CTD "CTD|x" give "AUT|1\rCTD|x". An instance with nothing set
   // returns "".
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
