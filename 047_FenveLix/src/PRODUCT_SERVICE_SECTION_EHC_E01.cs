using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_SECTION (PRODUCT_SERVICE_SECTION) - 
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_SECTION_EHC_E01 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_SECTION_PSS (PSS) - 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "12 PSS" }, 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		public PSS PSS
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_SECTION_PRODUCT_SERVICE_GROUP (PRODUCT_SERVICE_GROUP) -  <b>required repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "13 PRODUCT_SERVICE_GROUP" }, 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E01")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E01")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E01")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E01")]
		public PRODUCT_SERVICE_GROUP_EHC_E01[] PRODUCT_SERVICE_GROUP
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// PSS is read first, then the repeating product/service groups, which are required in
        /// every listed version.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
            // Each group in the array starts with its own BRANEREX segment, as checked by that group's
            // CanConsume.
            PRODUCT_SERVICE_GROUP = ProcessGroupArray<PRODUCT_SERVICE_GROUP_EHC_E01>(availableData, options, "PRODUCT_SERVICE_GROUP");
        }
        /// <summary>
        /// Only the first pending segment's prefix is checked, ignoring case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PSSFirstSegmentMatches = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
            // PSS is required in all versions, so only a leading PSS segment can start this
            // section.
            if (IsRequired("PSS", options.Version) || PSSFirstSegmentMatches)
            {
                return PSSFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...
            // check everything within the group recursively
            PRODUCT_SERVICE_GROUP_EHC_E01 productServiceGroup = new PRODUCT_SERVICE_GROUP_EHC_E01();
			// A temporary instance is used just for the lookahead. The recursion goes into its own
			// CanConsume.
			bool PRODUCT_SERVICE_GROUPFirstSegmentMatches = productServiceGroup.CanConsume(availableData, options);
			if (IsRequired("PRODUCT_SERVICE_GROUP", options.Version) || PRODUCT_SERVICE_GROUPFirstSegmentMatches)
			{
				return PRODUCT_SERVICE_GROUPFirstSegmentMatches;
			}

			// Nothing matched and nothing is required, so the section is skipped.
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
                return "PRODUCT_SERVICE_SECTION";
            }
        }
        /// <summary>
        /// Builds the static required-map once per type, before any instance is used.
        /// </summary>
        static PRODUCT_SERVICE_SECTION_EHC_E01()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION_EHC_E01));
        }

        /// <summary>
        /// Writes PSS first and then each group's text, leaving out nulls and empty output, and
        /// joins them with CR.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> ret = new List<string>();
            if (PSS != null)
            {
                string compiledPSS = PSS.GetER7(options);
                if (!string.IsNullOrEmpty(compiledPSS))
                {
                    ret.Add(compiledPSS);
                }
            }
            if (PRODUCT_SERVICE_GROUP != null)
            {
                if (PRODUCT_SERVICE_GROUP.Length > 0)
                {
                    for (int Ind = 0; Ind < PRODUCT_SERVICE_GROUP.Length; Ind++)
                    {
                        string compiledPRODUCT_SERVICE_GROUP = PRODUCT_SERVICE_GROUP[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledPRODUCT_SERVICE_GROUP))
                        {
                            ret.Add(compiledPRODUCT_SERVICE_GROUP);
                        }
                    }
                }
            }
            return string.Join("\r", ret.ToArray());
        }
    }
}
