/*
 * Groups a single AUT segment with an optional run of CTD segments, parsing them from a stack of
 * segment strings and encoding them back to ER7 text. CanConsume checks a candidate line against
 * AUT and then CTD, ConsumeTextSegmentsForGroup fills the two properties in that order, and GetER7
 * writes them in that order too. The required-flag map is static, so every instance of this class
 * reads the same dictionary.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "AUTHORIZATION_RQA_I11")]
    public class AUTHORIZATION_RQA_I11 : AbstractGroup
    {
       
        static AUTHORIZATION_RQA_I11()
        {
            // The field initializer has already created the dictionary by the time this body runs,
            // so a non-null map is passed along with this class's type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_RQA_I11));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [PropertyClassification("6 AUT", 6)]
        [DataMember(Name = "AUT")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }
       
       
        [PropertyClassification("8 CTD", 8)]
        [DataMember(Name = "CTD")]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Order matters: AUT is taken before the CTD run, mirroring how GetER7 lays them out.
            this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentAUTbeConsumed = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
            // The prefix test ignores case, so "aut|..." counts as AUT; if AUT is required the
            // method stops here even when the line does not match.
            if(IsRequired("AUT", options.Version) || canSegmentAUTbeConsumed)
                return canSegmentAUTbeConsumed;
           
            bool canSegmentCTDbeConsumed = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version) || canSegmentCTDbeConsumed)
                return canSegmentCTDbeConsumed;
           
            // False when no segment is required and the line matches neither prefix.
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
           
            // A null or empty CTD array adds nothing, and each encoded CTD that comes back null or
            // empty is also skipped.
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
           
            // For example, AUT encoding to "AUT|a" and CTD entries encoding to "CTD|1" and "" give
            // "AUT|a\rCTD|1".
            return string.Join("\r", segments.ToArray());
        }
   }
}
