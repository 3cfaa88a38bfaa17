/*
 * Models a certificate group made of one required CER segment followed by optional repeating ROL
 * and PRT segments, with per-version positions from HL7 2.5 to 2.8.1. A parser asks CanConsume
 * whether a line can open the group, walking CER, ROL and PRT in turn, and then
 * ConsumeTextSegmentsForGroup fills the three properties in that same order from the shared stack
 * of segment strings. GetER7 writes them back in that order as ER7 text joined by carriage
 * returns. One static map of segment names to required flags is shared by all instances and
 * reached through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "CERTIFICATE_PMU_B07")]
    public class CERTIFICATE_PMU_B07 : AbstractGroup
    {
       
        static CERTIFICATE_PMU_B07()
        {
            // The field initializer runs before this static body, so the dictionary passed with
            // this type is already created and empty.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CERTIFICATE_PMU_B07));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// CER is single and required in every listed version; its position moves between 7, 8 and
        /// 9 depending on the version.
        /// </summary>
        [PropertyClassification("8 CER", 8)]
        [DataMember(Name = "CER")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "CER")]
        public CER CER { get; set; }
       
       
        /// <summary>
        /// ROL repeats and is optional, and its position also varies by version, from 8 in 2.5.1 to
        /// 10 in 2.6, 2.8 and 2.8.1.
        /// </summary>
        [PropertyClassification("9 ROL", 9)]
        [DataMember(Name = "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
       
       
        /// <summary>
        /// PRT is declared only for 2.8 and 2.8.1, repeating and optional.
        /// </summary>
        [PropertyClassification("9 PRT", 9)]
        [DataMember(Name = "PRT")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The read order CER, ROL, PRT matches the order GetER7 writes, so parsing and
            // encoding share one segment layout.
            this.CER = PopSegmentParseAndCheckRequired<CER>(availableData, options, "CER");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentCERbeConsumed = availableData.StartsWith("CER", StringComparison.OrdinalIgnoreCase);
            // CER is tested first; if it is required for options.Version, any line not starting
            // with "CER", ignoring case, returns false and ROL and PRT are never checked.
            if(IsRequired("CER", options.Version) || canSegmentCERbeConsumed)
                return canSegmentCERbeConsumed;
           
            bool canSegmentROLbeConsumed = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Reached only when CER is optional and the line does not start with it; the same
            // decide-or-fall-through rule then applies to ROL.
            if(IsRequired("ROL", options.Version) || canSegmentROLbeConsumed)
                return canSegmentROLbeConsumed;
           
            bool canSegmentPRTbeConsumed = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            // PRT is checked last, only after both CER and ROL turned out optional and unmatched.
            if(IsRequired("PRT", options.Version) || canSegmentPRTbeConsumed)
                return canSegmentPRTbeConsumed;
           
            // False when none of the three names is required and the line starts with none of
            // them.
            return false;
        }

        #endregion Sub-Segments

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CERTIFICATE"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
           
            if (this.CER != null)
            {
                string encodedElement = this.CER.GetER7(options);
                if (!string.IsNullOrEmpty(encodedElement))
                {
                    segments.Add(encodedElement);
                }
            }
           
            // Null or empty arrays add nothing, and each ROL or PRT whose encoding is null or
            // empty is skipped.
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string encodedElement = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    string encodedElement = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            // For example, CER encoding "CER|1", an empty ROL array and one PRT encoding "PRT|a"
            // give "CER|1\rPRT|a"; with nothing set the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
   }
}
