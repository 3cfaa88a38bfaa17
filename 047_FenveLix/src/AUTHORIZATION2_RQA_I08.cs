/*
 * Holds one authorization group: a required AUT segment and any number of CTD segments after it.
 * Parsing takes AUT and then the CTD array from one shared stack of segment text. CanConsume
 * reports whether a line can open the group, and GetER7 rebuilds the text from the members that
 * are set. The static constructor builds a static map from this class's HL7Field attributes,
 * giving each version's required flags.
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
    public class AUTHORIZATION2_RQA_I08 : AbstractGroup
    {
        /// <summary>
        /// All instances share this dictionary. The static constructor fills it, and
        /// MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        /// <summary>
        /// AUT is required and single in all nine versions. Its position is 6 in most versions and
        /// 5 in v25 and v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 AUT", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "AUT")]
    	
        public AUT AUT { get; set; }
        
        /// <summary>
        /// CTD is optional and repeating in every version, with positions 8, 6 or 7 depending on
        /// the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 CTD", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
    	
        public CTD[] CTD { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // AUT is read before CTD from the same stack, and reversing the two calls would change
            // the order in which segments are taken.
            AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = this.PopSegmentParseAndCheckRequiredArray <CTD>(availableData, options, "CTD");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("AUT", System.StringComparison.OrdinalIgnoreCase);
            // A required AUT settles the result on its prefix alone, ignoring case. Example:
            // "aut|1" returns true and "CTD|1" returns false, with no CTD test. Only an optional
            // AUT lets a leading CTD line open the group.
            if(IsRequired("AUT", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            var testCTD = availableData.StartsWith("CTD", System.StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version ) || testCTD)
            {
                return testCTD;
            }
            // Reached only when nothing is required and neither prefix matches.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            // The RPA_I08 class returns the same name, so this value alone does not tell the two
            // apart.
            get { return "AUTHORIZATION2"; }
        }

        static AUTHORIZATION2_RQA_I08() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION2_RQA_I08));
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
   
   if (this.AUT != null)
   {
       string data = this.AUT.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   // A null or empty CTD array adds nothing, and entries that encode to an empty string are
   // skipped.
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
   // Example: "AUT|1" with CTD entries "CTD|a" and "" gives "AUT|1\rCTD|a". With no members set,
   // the result is an empty string.
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
