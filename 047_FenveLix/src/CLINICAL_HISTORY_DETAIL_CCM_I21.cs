/*
 * Holds an HL7 v2 segment group of twelve single segments plus a repeating OBX as typed
 * properties, and converts it between segment text and objects. CanConsume decides from one
 * segment string whether the group can start there, ConsumeTextSegmentsForGroup fills the
 * properties from a shared stack of segment strings, and GetER7 writes them back out. All three
 * follow the same order: OBR, ODS, PR1, RF1, AL1, IAM, ACC, RMI, DB1, DG1, DRG, PDA, then OBX. The
 * static constructor builds a required map once per type, and every instance exposes it to the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen;
using WelriFen.DataTypes;
using FenveLix;

using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// The DataContract mark and the DataMember mark on each segment property mean data-contract
    /// serialization carries the same thirteen properties that the ER7 path reads and writes.
    /// </summary>
    [DataContract()]
    public class CLINICAL_HISTORY_DETAIL_CCM_I21 : AbstractGroup
    {
        /// <summary>
        /// Fills every segment property in one pass over the shared stack, passing each call the
        /// segment code alongside the property type. Only OBX goes through the Array variant, which
        /// matches its OBX[] type. The sequence here is the one CanConsume tests and GetER7 writes,
        /// so adding or moving a segment means changing all three methods together.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
            this.AL1 = this.PopSegmentParseAndCheckRequired<AL1>(availableData, options, "AL1");
            this.IAM = this.PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM");
            this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
            this.RMI = this.PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI");
            this.DB1 = this.PopSegmentParseAndCheckRequired<DB1>(availableData, options, "DB1");
            this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
            this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
            this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            // OBX comes last and is the only call that yields an array; a single-segment call
            // would not fit the OBX[] property.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Walks the codes in group order against one segment string. An optional code that does
        /// not match is skipped, but the walk stops at the first code that either matches or is
        /// required for options.Version, and the answer is whether that code matched. For example,
        /// with OBR required, "ODS|..." returns false at once. With OBR optional, the same string
        /// falls through to the ODS test and returns true. A null availableData throws
        /// NullReferenceException at the first StartsWith.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Find matches
            bool match_OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // If OBR is required and absent, the whole answer is false and no later code is
            // tested. The prefix test is ordinal and ignores case, so "obr|" matches as well.
            if (IsRequired("OBR", options.Version) || match_OBR)
            {
                return match_OBR;
            }
            bool match_ODS = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ODS", options.Version) || match_ODS)
            {
                return match_ODS;
            }
            bool match_PR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PR1", options.Version) || match_PR1)
            {
                return match_PR1;
            }
            bool match_RF1 = availableData.StartsWith("RF1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RF1", options.Version) || match_RF1)
            {
                return match_RF1;
            }
            bool match_AL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || match_AL1)
            {
                return match_AL1;
            }
            bool match_IAM = availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IAM", options.Version) || match_IAM)
            {
                return match_IAM;
            }
            bool match_ACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ACC", options.Version) || match_ACC)
            {
                return match_ACC;
            }
            bool match_RMI = availableData.StartsWith("RMI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RMI", options.Version) || match_RMI)
            {
                return match_RMI;
            }
            bool match_DB1 = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DB1", options.Version) || match_DB1)
            {
                return match_DB1;
            }
            bool match_DG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DG1", options.Version) || match_DG1)
            {
                return match_DG1;
            }
            bool match_DRG = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DRG", options.Version) || match_DRG)
            {
                return match_DRG;
            }
            bool match_PDA = availableData.StartsWith("PDA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PDA", options.Version) || match_PDA)
            {
                return match_PDA;
            }
            bool match_OBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || match_OBX)
            {
                return match_OBX;
            }

            // This is reached only when none of the thirteen codes is required for this version
            // and the string starts with none of them, for example an empty string.
            return false;
        }
        /// <summary>
        /// Each HL7Field attribute carries per-version metadata. Here v27 has 37 and v28 and v281
        /// have 40, and the segment is non-repeating and required in all three versions.
        /// </summary>
        [DataMember()]
		[PropertyClassification("37 OBR", 37)]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

		[DataMember()]
		[PropertyClassification("39 ODS", 39)]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "ODS")]
		public ODS ODS { get; set; }

		[DataMember()]
		[PropertyClassification("41 PR1", 41)]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		[DataMember()]
		[PropertyClassification("43 RF1", 43)]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.True, "RF1")]
		public RF1 RF1 { get; set; }

		[DataMember()]
		[PropertyClassification("45 AL1", 45)]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.True, "AL1")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.True, "AL1")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.True, "AL1")]
		public AL1 AL1 { get; set; }

		[DataMember()]
		[PropertyClassification("47 IAM", 47)]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.True, "IAM")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.True, "IAM")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.True, "IAM")]
		public IAM IAM { get; set; }

		[DataMember()]
		[PropertyClassification("49 ACC", 49)]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.True, "ACC")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.True, "ACC")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.True, "ACC")]
		public ACC ACC { get; set; }

		[DataMember()]
		[PropertyClassification("51 RMI", 51)]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.True, "RMI")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.True, "RMI")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.True, "RMI")]
		public RMI RMI { get; set; }

		[DataMember()]
		[PropertyClassification("53 DB1", 53)]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.True, "DB1")]
		[HL7Field(HL7Version.v28, 56, HL7Repeat.False, HL7Required.True, "DB1")]
		[HL7Field(HL7Version.v281, 56, HL7Repeat.False, HL7Required.True, "DB1")]
		public DB1 DB1 { get; set; }

		[DataMember()]
		[PropertyClassification("55 DG1", 55)]
		[HL7Field(HL7Version.v27, 55, HL7Repeat.False, HL7Required.True, "DG1")]
		[HL7Field(HL7Version.v28, 58, HL7Repeat.False, HL7Required.True, "DG1")]
		[HL7Field(HL7Version.v281, 58, HL7Repeat.False, HL7Required.True, "DG1")]
		public DG1 DG1 { get; set; }

		[DataMember()]
		[PropertyClassification("57 DRG", 57)]
		[HL7Field(HL7Version.v27, 57, HL7Repeat.False, HL7Required.True, "DRG")]
		[HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.True, "DRG")]
		[HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.True, "DRG")]
		public DRG DRG { get; set; }

		[DataMember()]
		[PropertyClassification("59 PDA", 59)]
		[HL7Field(HL7Version.v27, 59, HL7Repeat.False, HL7Required.True, "PDA")]
		[HL7Field(HL7Version.v28, 62, HL7Repeat.False, HL7Required.True, "PDA")]
		[HL7Field(HL7Version.v281, 62, HL7Repeat.False, HL7Required.True, "PDA")]
		public PDA PDA { get; set; }

		/// <summary>
		/// On v27 the attribute marks OBX as repeating and not required, while on v28 and v281 it
		/// is marked non-repeating and required. The property stays an array for every version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("28 OBX", 28)]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }

        #region Constants
        /// <summary>
        /// Returns the static dictionary itself, not a copy, so every instance sees one map and a
        /// change made through it shows up in all instances of this type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Assigned only in the static constructor, so all instances share the one dictionary it
        /// builds.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// CLINICAL_HISTORY_DETAIL_CCR_I16 returns the same fixed name, so this value alone does
        /// not tell the two group types apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CLINICAL_HISTORY_DETAIL";
            }
        }
        /// <summary>
        /// The runtime runs this once per type, before the first instance is created or a static
        /// member is used. The map is therefore filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static CLINICAL_HISTORY_DETAIL_CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this exact type, so the map is filled for this class and stays separate from
            // the one the CCR_I16 group builds.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.CLINICAL_HISTORY_DETAIL_CCM_I21));
        }
        #endregion

        /// <summary>
        /// Serializes the properties in group order and joins the non-empty pieces with a carriage
        /// return, with no leading or trailing separator. For example, if OBR gives "OBR|1", OBX
        /// holds two segments giving "OBX|1" and "OBX|2", and everything else is null, the result
        /// is "OBR|1\rOBX|1\rOBX|2". When nothing is set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Pieces are collected first so the separator lands only between segments that
            // produced text.
            List<string> result = new List<string>();

            if (this.OBR != null)
            {
                string serialized = this.OBR.GetER7(options);
                // A null or empty piece is left out rather than written as a blank segment between
                // two separators.
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.ODS != null)
            {
                string serialized = this.ODS.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.PR1 != null)
            {
                string serialized = this.PR1.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.RF1 != null)
            {
                string serialized = this.RF1.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.AL1 != null)
            {
                string serialized = this.AL1.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.IAM != null)
            {
                string serialized = this.IAM.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.ACC != null)
            {
                string serialized = this.ACC.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.RMI != null)
            {
                string serialized = this.RMI.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.DB1 != null)
            {
                string serialized = this.DB1.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.DG1 != null)
            {
                string serialized = this.DG1.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.DRG != null)
            {
                string serialized = this.DRG.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            if (this.PDA != null)
            {
                string serialized = this.PDA.GetER7(options);
                if (!string.IsNullOrEmpty(serialized))
                {
                    result.Add(serialized);
                }
            }

            // A null or empty OBX array is skipped. Each element is called directly, though, so a
            // null entry inside the array throws NullReferenceException.
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int index = 0; index < this.OBX.Length; index++)
                {
                    string serialized = this.OBX[index].GetER7(options);
                    if (!string.IsNullOrEmpty(serialized))
                    {
                        result.Add(serialized);
                    }
                }
            }

            // A bare "\r" is the ER7 segment separator, and the last segment gets no terminating
            // separator.
            return string.Join("\r", result.ToArray());
        }
    }
}
