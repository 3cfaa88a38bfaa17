/*
 * Wraps one AUT segment and any number of CTD segments as an HL7 2.3 authorization group. A parser
 * first calls CanConsume on a candidate line, then ConsumeTextSegmentsForGroup to take AUT and the
 * CTD run from the segment stack, and GetER7 later writes them back in that order as ER7 text. The
 * static required-flag map is shared across all instances and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "AUTHORIZATION_RRI_I14")]
    public class AUTHORIZATION_RRI_I14 : AbstractGroup
    {
       
        static AUTHORIZATION_RRI_I14()
        {
            // SEGMENT_VERSION_REQUIRED_MAP is initialized before this static body runs, so a real
            // dictionary is passed here with this class's type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_RRI_I14));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [PropertyClassification("9 AUT", 9)]
        [DataMember(Name = "AUT")]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }
       
       
        [PropertyClassification("11 CTD", 11)]
        [DataMember(Name = "CTD")]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // AUT comes before CTD here and in GetER7, keeping parse and encode order the same.
            this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentAUTbeConsumed = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
            // If AUT is required for options.Version, only a line starting with "AUT" in any case
            // returns true; every other line stops here as false.
            if(IsRequired("AUT", options.Version) || canSegmentAUTbeConsumed)
                return canSegmentAUTbeConsumed;
           
            bool canSegmentCTDbeConsumed = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version) || canSegmentCTDbeConsumed)
                return canSegmentCTDbeConsumed;
           
            // False when both names are optional and the line starts with neither.
            return false;
        }

        #endregion Sub-Segments

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "AUTHORIZATION"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
           
            if (this.AUT != null)
            {
                string encodedElement = this.AUT.GetER7(options);
                if (!string.IsNullOrEmpty(encodedElement))
                {
                    segments.Add(encodedElement);
                }
            }
           
            // A null or empty array adds nothing, and each CTD whose encoding is null or empty is
            // dropped.
            if (this.CTD != null && this.CTD.Length > 0)
            {
                for (int i = 0; i < this.CTD.Length; i++)
                {
                    string encodedElement = this.CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            // The parts are joined with "\r"; for example "AUT|c" and "CTD|9" give "AUT|c\rCTD|9",
            // and no parts give "".
            return string.Join("\r", segments.ToArray());
        }
   }
}
