using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_SECTION (PRODUCT_SERVICE_SECTION) -'This grouping consists of a product/service section on which Signatures, Coverage and/or cost have been assigned which is optionally followed by data which might be assigned to an EOB/ASC X12 835/SBR/SBS/AMT/LX - Loop'
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_SECTION_EHC_E02 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_SECTION_PSS (PSS) -  <b>required </b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "10 PSS" }, 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PSS")]
		public PSS PSS
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_SECTION_BRANEREX (BRANEREX) - 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "11 BRANEREX" }, 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "BRANEREX_EHC_E02")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "BRANEREX_EHC_E02")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "BRANEREX_EHC_E02")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "BRANEREX_EHC_E02")]
		public BRANEREX_EHC_E02[] BRANEREX
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// PSS is read first. The BRANEREX_EHC_E02 groups that follow are optional and repeating, so the
        /// result can be null or empty.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
            // The key "BRANEREX" names this member in the required-map, not a segment. Each element is
            // a whole BRANEREX_EHC_E02 group.
            BRANEREX = ProcessGroupArray<BRANEREX_EHC_E02>(availableData, options, "BRANEREX");
        }
        /// <summary>
        /// Checks whether the first pending segment's text begins with PSS, ignoring case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PSSFirstSegmentMatches = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
            // PSS is required in all versions, so a leading PSS decides the result here.
            if (IsRequired("PSS", options.Version) || PSSFirstSegmentMatches)
            {
                return PSSFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...

            // check everything within the group recursively
            BRANEREX_EHC_E02 checkerHL7ParseableEntity0 = new BRANEREX_EHC_E02();
			// The lookahead goes into a temporary BRANEREX_EHC_E02 instance to see what that group's
			// first segment would be.
			bool BRANEREXFirstSegmentMatches = checkerHL7ParseableEntity0.CanConsume(availableData, options);
			// The BRANEREX groups are optional in all versions, so this branch depends only on whether
			// they match.
			if (IsRequired("BRANEREX", options.Version) || BRANEREXFirstSegmentMatches)
			{
				return BRANEREXFirstSegmentMatches;
			}

			// Nothing matched, so the outer group skips this section.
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
        /// The static required-map is filled once per type from the attributes, keyed by member
        /// name.
        /// </summary>
        static PRODUCT_SERVICE_SECTION_EHC_E02()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION_EHC_E02));
        }

        /// <summary>
        /// Writes PSS first and then each BRANEREX group's text in array order, joined by CR. Null
        /// members and empty results are left out.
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
            if (BRANEREX != null)
            {
                if (BRANEREX.Length > 0)
                {
                    for (int Ind = 0; Ind < BRANEREX.Length; Ind++)
                    {
                        string compiledBRANEREX = BRANEREX[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledBRANEREX))
                        {
                            ret.Add(compiledBRANEREX);
                        }
                    }
                }
            }
            return string.Join("\r", ret.ToArray());
        }
    }
}
