/*
 * Models one financial group of an HL7 message: an FT1 transaction segment followed by procedure
 * groups, diagnoses, a DRG, guarantors, insurance groups, an accident segment and a note. A parent
 * group calls CanConsume to ask whether the next segment line can open this group.
 * ConsumeTextSegmentsForGroup then pops segments off the shared stack into the properties in
 * declaration order, going into child groups where a member is itself a group. GetER7 walks the
 * same members in the same order to write the group back out as carriage-return separated segment
 * text. Per-version required flags sit in one static map shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Serialized through DataContract, one DataMember per member. The HL7Field attributes on each
    /// property list, per HL7 version, whether the member repeats and whether it is required.
    /// </summary>
    [DataContract]
    public class FINANCIAL : AbstractGroup
    {
        /// <summary>
        /// Static, so it is built once for the type and shared by all instances. The static
        /// constructor fills it by passing this type to SetupStaticPropertyMap, and the
        /// MAP_OF_SEGMENT_TO_REQUIRED override hands it to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static FINANCIAL()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(FINANCIAL));
        }
        #region Properties

        /// <summary>
        /// Single FT1 segment, marked required in every version listed. When IsRequired reports it
        /// as required, CanConsume accepts only a line that begins with FT1.
        /// </summary>
        [HL7Field(HL7Version.v231,24,HL7Repeat.False,HL7Required.True,"FT1" )]
        [HL7Field(HL7Version.v26,28,HL7Repeat.False,HL7Required.True,"FT1" )]
        [HL7Field(HL7Version.v27,28,HL7Repeat.False,HL7Required.True,"FT1" )]
        [HL7Field(HL7Version.v23,24,HL7Repeat.False,HL7Required.True,"FT1" )]
        [HL7Field(HL7Version.v251,27,HL7Repeat.False,HL7Required.True,"FT1" )]
        [PropertyClassification(new string[] {"24 FT1"}, 24)]
        [DataMember]
        [HL7Field(HL7Version.v24,54,HL7Repeat.False,HL7Required.True,"FT1" )]
        [HL7Field(HL7Version.v25,27,HL7Repeat.False,HL7Required.True,"FT1" )]
        public FT1 FT1 { get; set; }

        /// <summary>
        /// Repeating child group. It is required in v23, v231 and v24 but optional from v25 on, so
        /// on later versions CanConsume can look past it to the members that follow.
        /// </summary>
        [HL7Field(HL7Version.v23,25,HL7Repeat.True,HL7Required.True,"FINANCIAL_PROCEDURE" )]
        [HL7Field(HL7Version.v231,25,HL7Repeat.True,HL7Required.True,"FINANCIAL_PROCEDURE" )]
        [HL7Field(HL7Version.v27,30,HL7Repeat.True,HL7Required.False,"FINANCIAL_PROCEDURE" )]
        [DataMember]
        [PropertyClassification(new string[] {"25 FINANCIAL_PROCEDURE"}, 25)]
        [HL7Field(HL7Version.v24,55,HL7Repeat.True,HL7Required.True,"FINANCIAL_PROCEDURE" )]
        [HL7Field(HL7Version.v25,29,HL7Repeat.True,HL7Required.False,"FINANCIAL_PROCEDURE" )]
        [HL7Field(HL7Version.v251,29,HL7Repeat.True,HL7Required.False,"FINANCIAL_PROCEDURE" )]
        [HL7Field(HL7Version.v26,30,HL7Repeat.True,HL7Required.False,"FINANCIAL_PROCEDURE" )]
        public FINANCIAL_PROCEDURE[] FINANCIAL_PROCEDURE { get; set; }

        /// <summary>
        /// DG1, DRG, GT1, INSURANCE and ACC carry HL7Field attributes for v23 only, while NTE
        /// carries them only for v25 and later.
        /// </summary>
        [PropertyClassification(new string[] {"38 DG1"}, 38)]
        [HL7Field(HL7Version.v23,38,HL7Repeat.True,HL7Required.False,"DG1" )]
        [DataMember]
        public DG1[] DG1 { get; set; }

        [HL7Field(HL7Version.v23,42,HL7Repeat.False,HL7Required.False,"DRG" )]
        [DataMember]
        [PropertyClassification(new string[] {"42 DRG"}, 42)]
        public DRG DRG { get; set; }

        [PropertyClassification(new string[] {"46 GT1"}, 46)]
        [DataMember]
        [HL7Field(HL7Version.v23,46,HL7Repeat.True,HL7Required.False,"GT1" )]
        public GT1[] GT1 { get; set; }

        [PropertyClassification(new string[] {"49 INSURANCE"}, 49)]
        [DataMember]
        [HL7Field(HL7Version.v23,49,HL7Repeat.True,HL7Required.True,"INSURANCE" )]
        public INSURANCE[] INSURANCE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23,61,HL7Repeat.False,HL7Required.False,"ACC" )]
        [PropertyClassification(new string[] {"61 ACC"}, 61)]
        public ACC ACC { get; set; }

        [HL7Field(HL7Version.v27,29,HL7Repeat.False,HL7Required.False,"NTE" )]
        [PropertyClassification(new string[] {"28 NTE"}, 28)]
        [HL7Field(HL7Version.v26,29,HL7Repeat.False,HL7Required.False,"NTE" )]
        [DataMember]
        [HL7Field(HL7Version.v25,28,HL7Repeat.False,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v251,28,HL7Repeat.False,HL7Required.False,"NTE" )]
        public NTE NTE { get; set; }

        #endregion
        #region AbstractGroup Methods

        /// <summary>
        /// Every call reads from the same stack, so members are filled in this order from whatever
        /// lines the earlier calls left. Reordering the calls changes which segments each member
        /// receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.FT1 = this.PopSegmentParseAndCheckRequired<FT1>(availableData, options, "FT1");
            // Child groups go through ProcessGroupArray with the same stack and options. Plain
            // segments use the PopSegment helpers, with the Array variant for repeating ones.
            this.FINANCIAL_PROCEDURE = this.ProcessGroupArray<FINANCIAL_PROCEDURE>(availableData, options, "FINANCIAL_PROCEDURE");
            this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
            this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            this.INSURANCE = this.ProcessGroupArray<INSURANCE>(availableData, options, "INSURANCE");
            this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
            this.NTE = this.PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Decides from one segment line whether this group can begin there. Members are checked in
        /// declaration order, and the first one that is either required for options.Version or
        /// present on the line decides the answer. Optional members that are absent are skipped.
        /// For example, with FT1 required, a line starting "NTE|" returns false at once without
        /// ever reaching the NTE check.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so "ft1|..." matches as well as "FT1|...".
            bool hasFT1 = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("FT1", options.Version) || hasFT1)
            {
                return hasFT1;
            }
            // For a child group, a fresh empty instance is built just to ask its own CanConsume,
            // so the answer follows that group's own first-member rule.
            bool hasFINANCIAL_PROCEDURE = new FINANCIAL_PROCEDURE().CanConsume(availableData, options);
            if (IsRequired("FINANCIAL_PROCEDURE", options.Version) || hasFINANCIAL_PROCEDURE)
            {
                return hasFINANCIAL_PROCEDURE;
            }
            bool hasDG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DG1", options.Version) || hasDG1)
            {
                return hasDG1;
            }
            bool hasDRG = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DRG", options.Version) || hasDRG)
            {
                return hasDRG;
            }
            bool hasGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("GT1", options.Version) || hasGT1)
            {
                return hasGT1;
            }
            bool hasINSURANCE = new INSURANCE().CanConsume(availableData, options);
            if (IsRequired("INSURANCE", options.Version) || hasINSURANCE)
            {
                return hasINSURANCE;
            }
            bool hasACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ACC", options.Version) || hasACC)
            {
                return hasACC;
            }
            bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasNTE)
            {
                return hasNTE;
            }
            // Reached when no member is required for this version and none matches the line.
            return false;
        }
        /// <summary>
        /// Returns this type's own static map, so the required flags the base class sees are
        /// FINANCIAL's and not another group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get {return FINANCIAL.SEGMENT_VERSION_REQUIRED_MAP;}}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "FINANCIAL";
            }
        }

        #endregion
        #region GetER7

        /// <summary>
        /// Serializes the group as ER7 text in the same member order used for parsing. Null members
        /// are skipped, and so are members whose output is null or empty, so no blank segment lines
        /// appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> lines = new List<string>();
            string segmentER7;
            if (FT1 != null)
            {
                segmentER7 = FT1.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            // A repeating member adds one entry per element, in array order. A child group's entry
            // may itself hold several segment lines.
            if (FINANCIAL_PROCEDURE != null && FINANCIAL_PROCEDURE.Length > 0)
            {
                for (int i=0;i<FINANCIAL_PROCEDURE.Length;i++)
                {
                    segmentER7 = FINANCIAL_PROCEDURE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i=0;i<DG1.Length;i++)
                {
                    segmentER7 = DG1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            if (DRG != null)
            {
                segmentER7 = DRG.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (GT1 != null && GT1.Length > 0)
            {
                for (int i=0;i<GT1.Length;i++)
                {
                    segmentER7 = GT1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                for (int i=0;i<INSURANCE.Length;i++)
                {
                    segmentER7 = INSURANCE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            if (ACC != null)
            {
                segmentER7 = ACC.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (NTE != null)
            {
                segmentER7 = NTE.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            // Segments are joined with a carriage return, the HL7 segment separator. With no lines
            // the result is an empty string.
            return String.Join("\r", lines.ToArray());
        }

        #endregion
    }
}
