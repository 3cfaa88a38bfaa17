using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_GROUP (PRODUCT_SERVICE_GROUP) -'This grouping consists of a product/service section on which Cosigners, Coverage and/or cost have been assigned and a begin product service group segment, optionally followed by product or service line item information.'
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_GROUP_EHC_E10 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_GROUP_BRANEREX_BRANEREX (BRANEREX) -  <b>required </b>
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "16 BRANEREX" }, 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_GROUP_BRANEREX_PRODUCT_SERVICE_LINE_INFO (PRODUCT_SERVICE_LINE_INFO) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "17 PRODUCT_SERVICE_LINE_INFO" }, 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		public PRODUCT_SERVICE_LINE_INFO_EHC_E10[] PRODUCT_SERVICE_LINE_INFO
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// Reads in declared order: the BRANEREX segment first, then any line-info groups, so a BRANEREX that
        /// arrives after a PSL is not picked up here.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
            // The line-info groups are optional, so having none left on the stack is not an error
            // for this group.
            PRODUCT_SERVICE_LINE_INFO = ProcessGroupArray<PRODUCT_SERVICE_LINE_INFO_EHC_E10>(availableData, options, "PRODUCT_SERVICE_LINE_INFO");
        }
        /// <summary>
        /// Looks only at the first pending segment's text, comparing its three-letter prefix
        /// without regard to case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool BRANEREXFirstSegmentMatches = availableData.StartsWith("BRANEREX", StringComparison.OrdinalIgnoreCase);
            // BRANEREX is marked required in every listed version, so this branch always decides the
            // result and the fallback below is not reached for this class.
            if (IsRequired("BRANEREX", options.Version) || BRANEREXFirstSegmentMatches)
            {
                return BRANEREXFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...

            // check everything within the group recursively
            PRODUCT_SERVICE_LINE_INFO_EHC_E10 productServiceLineInfo = new PRODUCT_SERVICE_LINE_INFO_EHC_E10();
			// A throwaway instance is used only to ask the subgroup whether it would accept this
			// segment; it is never kept.
			bool PRODUCT_SERVICE_LINE_INFOFirstSegmentMatches = productServiceLineInfo.CanConsume(availableData, options);
			if (IsRequired("PRODUCT_SERVICE_LINE_INFO", options.Version) || PRODUCT_SERVICE_LINE_INFOFirstSegmentMatches)
			{
				return PRODUCT_SERVICE_LINE_INFOFirstSegmentMatches;
			}

			// Reaching here means nothing in the group matched and nothing was required, so the
			// caller skips this group.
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
                return "PRODUCT_SERVICE_GROUP";
            }
        }
        /// <summary>
        /// Fills the shared required-map once per type from the HL7Field attributes, before any
        /// instance uses IsRequired.
        /// </summary>
        static PRODUCT_SERVICE_GROUP_EHC_E10()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_GROUP_EHC_E10));
        }

        /// <summary>
        /// Emits BRANEREX and then each line-info group in that order, leaving out null members and
        /// empty output, and joins the parts with carriage returns. For example, a BRANEREX and two line
        /// items give three parts joined by two CRs.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> ret = new List<string>();
            if (BRANEREX != null)
            {
                string compiledBRANEREX = BRANEREX.GetER7(options);
                if (!string.IsNullOrEmpty(compiledBRANEREX))
                {
                    ret.Add(compiledBRANEREX);
                }
            }
            if (PRODUCT_SERVICE_LINE_INFO != null)
            {
                if (PRODUCT_SERVICE_LINE_INFO.Length > 0)
                {
                    for (int Ind = 0; Ind < PRODUCT_SERVICE_LINE_INFO.Length; Ind++)
                    {
                        string compiledPRODUCT_SERVICE_LINE_INFO = PRODUCT_SERVICE_LINE_INFO[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledPRODUCT_SERVICE_LINE_INFO))
                        {
                            ret.Add(compiledPRODUCT_SERVICE_LINE_INFO);
                        }
                    }
                }
            }
            // If every member is null or empty, the result is an empty string, which a parent
            // group then leaves out in turn.
            return string.Join("\r", ret.ToArray());
        }
    }
}
