/*
 * Represents an authorization group made of one AUT segment and a repeatable CTD segment, with
 * field positions recorded separately for each HL7 version from 2.3 to 2.8.1. A parser checks a
 * line with CanConsume, then ConsumeTextSegmentsForGroup takes AUT and then the CTD run off the
 * shared stack of segment strings. GetER7 writes them back in the same order, joined by carriage
 * returns. The segment-to-required map is a static dictionary shared by every instance and reached
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "AUTHORIZATION_RRI_I12")]
    public class AUTHORIZATION_RRI_I12 : AbstractGroup
    {
       
        static AUTHORIZATION_RRI_I12()
        {
            // The static field initializer runs before this body, so the dictionary handed over
            // with this type already exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_RRI_I12));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Each HL7Field attribute gives the position, repeat flag and required flag for one
        /// version; AUT sits at 9 for 2.3 to 2.4, at 6 for 2.5 and 2.5.1, and at 7 from 2.6 on,
        /// always single and required.
        /// </summary>
        [PropertyClassification("9 AUT", 9)]
        [DataMember(Name = "AUT")]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }
       
       
        /// <summary>
        /// CTD is repeating and optional in every listed version, at position 11 for 2.3 to 2.4, 7
        /// for 2.5 and 2.5.1, and 8 from 2.6 on.
        /// </summary>
        [PropertyClassification("11 CTD", 11)]
        [DataMember(Name = "CTD")]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // AUT is read before CTD so the parsed layout matches the order GetER7 writes.
            this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentAUTbeConsumed = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
            // With AUT required for options.Version, any line not starting with "AUT" ends here as
            // false, so CTD alone cannot open the group; the match ignores case.
            if(IsRequired("AUT", options.Version) || canSegmentAUTbeConsumed)
                return canSegmentAUTbeConsumed;
           
            bool canSegmentCTDbeConsumed = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            // Reached only when AUT is optional and the line does not start with it.
            if(IsRequired("CTD", options.Version) || canSegmentCTDbeConsumed)
                return canSegmentCTDbeConsumed;
           
            return false;
        }

        #endregion Sub-Segments

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns "AUTHORIZATION" and not the class name, the same value the other authorization
        /// groups return.
        /// </summary>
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
           
            // Null or empty arrays add nothing, and any CTD that encodes to null or an empty
            // string is left out.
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
           
            // For example, "AUT|a" and one CTD encoding "CTD|1" give "AUT|a\rCTD|1"; with no
            // segments the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
   }
}
