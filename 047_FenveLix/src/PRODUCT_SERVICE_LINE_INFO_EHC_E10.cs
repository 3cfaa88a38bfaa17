using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_LINE_INFO (PRODUCT_SERVICE_LINE_INFO) -'This grouping consists of a product/service line item segment, which is optionally followed by adjudication segments.'
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_LINE_INFO_EHC_E10 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_LINE_INFO_PRODUCT_SERVICE_LINE_INFO_PSL (PSL) -  <b>required </b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "18 PSL" }, 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		public PSL PSL
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_INFO_ADJ (ADJ) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "19 ADJ" }, 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		public ADJ[] ADJ
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// PSL must come first. After it, ADJ segments are taken for as long as they appear next on
        /// the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
            // ADJ is optional and repeating, so it can be null or empty when no ADJ follows the
            // PSL.
            ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options, "ADJ");
        }
        /// <summary>
        /// Decides from the first pending segment's prefix alone, ignoring case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PSLFirstSegmentMatches = availableData.StartsWith("PSL", StringComparison.OrdinalIgnoreCase);
            // PSL is required in every version, so this always returns here. The ADJ check below
            // only applies if PSL were optional.
            if (IsRequired("PSL", options.Version) || PSLFirstSegmentMatches)
            {
                return PSLFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...
            bool ADJFirstSegmentMatches = availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase);
            // This fallback would let a group that starts with ADJ be accepted when PSL is not
            // required.
            if (IsRequired("ADJ", options.Version) || ADJFirstSegmentMatches)
            {
                return ADJFirstSegmentMatches;
            }

            // Nothing matched and nothing is required, so the outer group skips this one.
            return false; // this is not required, and there is no segment content, so default to the outer thing being skipped.
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PRODUCT_SERVICE_LINE_INFO";
            }
        }
        /// <summary>
        /// Fills the static required-map once for this type, before IsRequired is used.
        /// </summary>
        static PRODUCT_SERVICE_LINE_INFO_EHC_E10()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_LINE_INFO_EHC_E10));
        }

        /// <summary>
        /// Writes PSL first and then each ADJ, joined by CR. A null PSL, or ADJ segments with empty
        /// output, are left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> ret = new List<string>();
            if (PSL != null)
            {
                string compiledPSL = PSL.GetER7(options);
                if (!string.IsNullOrEmpty(compiledPSL))
                {
                    ret.Add(compiledPSL);
                }
            }
            if (ADJ != null)
            {
                if (ADJ.Length > 0)
                {
                    for (int Ind = 0; Ind < ADJ.Length; Ind++)
                    {
                        string compiledADJ = ADJ[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledADJ))
                        {
                            ret.Add(compiledADJ);
                        }
                    }
                }
            }
            return string.Join("\r", ret.ToArray());
        }
    }
}
