/*
 * Holds one product/service line item group: a required PSL segment followed by NTE, ADJ, AUT, LOC
 * and ROL segments, with NTE, ADJ, LOC and ROL repeating and AUT single.
 * ConsumeTextSegmentsForGroup pops segments from a shared stack in one fixed order. CanConsume
 * decides from the pending segment text whether this group can start there. GetER7 writes the
 * members back out in that same order, joined by carriage returns. Which members count as required
 * for a version comes from a static map that the static constructor fills once for this type and
 * that MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PRODUCT_SERVICE_LINE_ITEM (PRODUCT_SERVICE_LINE_ITEM) - 
    /// 
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_LINE_ITEM_EHC_E01 : AbstractGroup
    {

        #region properties


        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_PSL (PSL) -  <b>required </b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "33 PSL" }, 33)]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "PSL")]
		public PSL PSL
        {
            // PSL sits at position 33 for v2.6 and v2.7 but at 36 for v2.8 and v2.8.1, as the
            // attributes above set out.
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_NTE (NTE) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "28 NTE" }, 28)]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_ADJ (ADJ) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "35 ADJ" }, 35)]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "ADJ")]
		public ADJ[] ADJ
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_AUT (AUT) -  <b>optional </b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "8 AUT" }, 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		public AUT AUT
        {
            // AUT is a single segment, not an array, so at most one is kept in this group.
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_LOC (LOC) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "9 LOC" }, 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "LOC")]
		public LOC[] LOC
        {
            get;
            set;
        }

        /// <summary>
        /// PRODUCT_SERVICE_LINE_ITEM_ROL (ROL) -  <b>optional repeating</b>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "10 ROL" }, 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// Members are read in the order of these statements, not by their PropertyClassification
        /// numbers, so AUT (8) is still taken only after any NTE and ADJ segments. Each call draws
        /// from the same stack, so what one call leaves on top is what the next one sees.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The string passed is the key looked up in the required-map for the active version.
            PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
            // Repeating members go through the array form and land in an array, not a single
            // segment.
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options, "ADJ");
            AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            LOC = PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
            ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }
        /// <summary>
        /// Looks only at the text of the next pending segment and does not consume anything.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Plain prefix test that ignores case: "PSL|1" and "psl|1" both match, as does any
            // text starting with those three letters.
            bool PSLFirstSegmentMatches = availableData.StartsWith("PSL", StringComparison.OrdinalIgnoreCase);
            // PSL is marked required in every listed version, so once IsRequired agrees, this
            // branch returns the match result and the checks below are not reached.
            if (IsRequired("PSL", options.Version) || PSLFirstSegmentMatches)
            {
                return PSLFirstSegmentMatches;
            }
            // else we dunt actually know what our first message segment is, because we got to 
            // this code from a conditional group checking to see if we should only process a 
            // if the first segment of any of its subgroups was present, but all the segments 
            // were optional...
            bool NTEFirstSegmentMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Each later check uses the same rule: a required member, or one whose name matches,
            // ends the search with its match result.
            if (IsRequired("NTE", options.Version) || NTEFirstSegmentMatches)
            {
                return NTEFirstSegmentMatches;
            }
            bool ADJFirstSegmentMatches = availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ADJ", options.Version) || ADJFirstSegmentMatches)
            {
                return ADJFirstSegmentMatches;
            }
            bool AUTFirstSegmentMatches = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AUT", options.Version) || AUTFirstSegmentMatches)
            {
                return AUTFirstSegmentMatches;
            }
            bool LOCFirstSegmentMatches = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LOC", options.Version) || LOCFirstSegmentMatches)
            {
                return LOCFirstSegmentMatches;
            }
            bool ROLFirstSegmentMatches = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || ROLFirstSegmentMatches)
            {
                return ROLFirstSegmentMatches;
            }

            // Reached only when no member is required for the version and none matches the text.
            return false; // this is not required, and there is no segment content, so default to the outer thing being skipped.
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // All instances of this class share one static map; other group classes keep their
            // own, since each declares its own field.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Returns the group name without the _EHC_E01 suffix carried by the class name.
                return "PRODUCT_SERVICE_LINE_ITEM";
            }
        }
        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance can
        /// look up a required flag through it.
        /// </summary>
        static PRODUCT_SERVICE_LINE_ITEM_EHC_E01()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_LINE_ITEM_EHC_E01));
        }

        /// <summary>
        /// Output order follows the read order above: PSL, NTE, ADJ, AUT, LOC, ROL.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> ret = new List<string>();
            if (PSL != null)
            {
                string compiledPSL = PSL.GetER7(options);
                // A PSL that renders to empty text is dropped rather than added as a blank part.
                if (!string.IsNullOrEmpty(compiledPSL))
                {
                    ret.Add(compiledPSL);
                }
            }
            // Null and zero-length arrays both add nothing to the output.
            if (NTE != null)
            {
                if (NTE.Length > 0)
                {
                    for (int Ind = 0; Ind < NTE.Length; Ind++)
                    {
                        // Each element is rendered through its own GetER7 with the same options.
                        string compiledNTE = NTE[Ind].GetER7(options);
                        // Empty element output is skipped, so no blank line appears between
                        // segments.
                        if (!string.IsNullOrEmpty(compiledNTE))
                        {
                            ret.Add(compiledNTE);
                        }
                    }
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
            // AUT is written after NTE and ADJ, matching the read order, even though its
            // classification number is lower.
            if (AUT != null)
            {
                string compiledAUT = AUT.GetER7(options);
                if (!string.IsNullOrEmpty(compiledAUT))
                {
                    ret.Add(compiledAUT);
                }
            }
            if (LOC != null)
            {
                if (LOC.Length > 0)
                {
                    for (int Ind = 0; Ind < LOC.Length; Ind++)
                    {
                        string compiledLOC = LOC[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledLOC))
                        {
                            ret.Add(compiledLOC);
                        }
                    }
                }
            }
            if (ROL != null)
            {
                if (ROL.Length > 0)
                {
                    for (int Ind = 0; Ind < ROL.Length; Ind++)
                    {
                        string compiledROL = ROL[Ind].GetER7(options);
                        if (!string.IsNullOrEmpty(compiledROL))
                        {
                            ret.Add(compiledROL);
                        }
                    }
                }
            }
            // Example: a PSL, one NTE and two ROL segments give four parts joined by three CRs;
            // with nothing set, the result is an empty string.
            return string.Join("\r", ret.ToArray());
        }
    }
}
