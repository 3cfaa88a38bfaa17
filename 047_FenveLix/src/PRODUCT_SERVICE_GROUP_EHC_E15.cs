using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_GROUP (PRODUCT_SERVICE_GROUP) - 
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_GROUP_EHC_E15 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_GROUP_BRANEREX_BRANEREX (BRANEREX) -  <b>required </b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "14 BRANEREX" }, 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_GROUP_BRANEREX_PSL_ITEM_INFO (PSL_ITEM_INFO) -  <b>repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "15 PSL_ITEM_INFO" }, 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E15")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E15")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E15")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E15")]
		public PSL_ITEM_INFO_EHC_E15[] PSL_ITEM_INFO
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// BRANEREX is read before the item groups. For v2.6 and v2.7 the item groups are required, so a
        /// missing one can be reported here, while for v2.8 and v2.8.1 they are optional.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
            PSL_ITEM_INFO = ProcessGroupArray<PSL_ITEM_INFO_EHC_E15>(availableData, options, "PSL_ITEM_INFO");
        }
        /// <summary>
        /// Same prefix test as the other groups: the first segment text must begin with BRANEREX, in any
        /// case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool BRANEREXFirstSegmentMatches = availableData.StartsWith("BRANEREX", StringComparison.OrdinalIgnoreCase);
            // Because BRANEREX is required in all versions, only a leading BRANEREX segment lets this group
            // claim the data.
            if (IsRequired("BRANEREX", options.Version) || BRANEREXFirstSegmentMatches)
            {
                return BRANEREXFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...
            // check everything within the group recursively
            PSL_ITEM_INFO_EHC_E15 pslItemInfo = new PSL_ITEM_INFO_EHC_E15();
			// A temporary instance asks whether the item group itself would start with this
			// segment.
			bool PSL_ITEM_INFOFirstSegmentMatches = pslItemInfo.CanConsume(availableData, options);
			// The item groups are required only in some versions, so this check depends on
			// options.Version.
			if (IsRequired("PSL_ITEM_INFO", options.Version) || PSL_ITEM_INFOFirstSegmentMatches)
			{
				return PSL_ITEM_INFOFirstSegmentMatches;
			}

			// No match and nothing required here, so the group is skipped.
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
        /// The required-map is static and filled once for this type from its attributes, keyed by
        /// member name.
        /// </summary>
        static PRODUCT_SERVICE_GROUP_EHC_E15()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_GROUP_EHC_E15));
        }

        /// <summary>
        /// Writes BRANEREX first and then every item group, leaving out null members and empty results,
        /// and separates the parts with CR.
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
            if (PSL_ITEM_INFO != null)
            {
                if (PSL_ITEM_INFO.Length > 0)
                {
                    for (int Ind = 0; Ind < PSL_ITEM_INFO.Length; Ind++)
                    {
                        string compiledPSL_ITEM_INFO = PSL_ITEM_INFO[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledPSL_ITEM_INFO))
                        {
                            ret.Add(compiledPSL_ITEM_INFO);
                        }
                    }
                }
            }
            return string.Join("\r", ret.ToArray());
        }
    }
}
