/*
 * Holds an HL7 v2 segment group of ten single segments plus repeating RF1 and OBX segments, and
 * converts it between segment text and typed properties. Compared with
 * CLINICAL_HISTORY_DETAIL_CCM_I21, RF1 is an array here and there is no PDA. CanConsume tests,
 * ConsumeTextSegmentsForGroup fills and GetER7 writes in one order: OBR, ODS, PR1, RF1, AL1, IAM,
 * ACC, RMI, DB1, DG1, DRG, OBX. The static constructor builds the required map once, and every
 * instance shares it.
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
    /// The DataContract and DataMember marks let data-contract serialization carry the twelve
    /// segment properties, two of them as arrays.
    /// </summary>
    [DataContract()]
    public class CLINICAL_HISTORY_DETAIL_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// Fills the properties from the shared stack in the same order CanConsume tests and GetER7
        /// writes. RF1 and OBX are the two calls that go through the Array variant, matching their
        /// array property types.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            // RF1 is read through the Array variant here, unlike the single RF1 of the CCM_I21
            // group, because the property is RF1[].
            this.RF1 = this.PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");
            this.AL1 = this.PopSegmentParseAndCheckRequired<AL1>(availableData, options, "AL1");
            this.IAM = this.PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM");
            this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
            this.RMI = this.PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI");
            this.DB1 = this.PopSegmentParseAndCheckRequired<DB1>(availableData, options, "DB1");
            this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
            this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Walks twelve codes in order and stops at the first one that either matches the string's
        /// start, ignoring case, or is required for options.Version; the answer is whether that
        /// code matched. For example, with OBR, ODS and PR1 optional and RF1 required, "RF1|..."
        /// returns true at the RF1 test, while "AL1|..." returns false there without reaching AL1.
        /// A null availableData throws at the first StartsWith.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Find matches
            bool match_OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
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
            // Only the first segment string is checked, so the number of RF1 segments that follow
            // plays no part in this answer.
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
            bool match_OBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || match_OBX)
            {
                return match_OBX;
            }

            // This is reached only when none of the twelve codes is required for this version and
            // none is a prefix of the string, for example an empty string.
            return false;
        }
        /// <summary>
        /// Unlike the CCM_I21 group, OBR carries the same value, 18, for v27, v28 and v281.
        /// </summary>
        [DataMember()]
		[PropertyClassification("18 OBR", 18)]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

		[DataMember()]
		[PropertyClassification("22 ODS", 22)]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ODS")]
		public ODS ODS { get; set; }

		[DataMember()]
		[PropertyClassification("24 PR1", 24)]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		/// <summary>
		/// RF1 is marked repeating and required for all three versions with the same value, 4. It
		/// is the only property here whose attributes say repeating in every version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("4 RF1", 4)]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		public RF1[] RF1 { get; set; }

		/// <summary>
		/// From AL1 onward the attribute values split by version. AL1 has 74 for v27 and 80 for v28
		/// and v281, and each later single segment keeps the same pattern with different values.
		/// </summary>
		[DataMember()]
		[PropertyClassification("74 AL1", 74)]
		[HL7Field(HL7Version.v27, 74, HL7Repeat.False, HL7Required.True, "AL1")]
		[HL7Field(HL7Version.v28, 80, HL7Repeat.False, HL7Required.True, "AL1")]
		[HL7Field(HL7Version.v281, 80, HL7Repeat.False, HL7Required.True, "AL1")]
		public AL1 AL1 { get; set; }

		[DataMember()]
		[PropertyClassification("76 IAM", 76)]
		[HL7Field(HL7Version.v27, 76, HL7Repeat.False, HL7Required.True, "IAM")]
		[HL7Field(HL7Version.v28, 82, HL7Repeat.False, HL7Required.True, "IAM")]
		[HL7Field(HL7Version.v281, 82, HL7Repeat.False, HL7Required.True, "IAM")]
		public IAM IAM { get; set; }

		[DataMember()]
		[PropertyClassification("78 ACC", 78)]
		[HL7Field(HL7Version.v27, 78, HL7Repeat.False, HL7Required.True, "ACC")]
		[HL7Field(HL7Version.v28, 84, HL7Repeat.False, HL7Required.True, "ACC")]
		[HL7Field(HL7Version.v281, 84, HL7Repeat.False, HL7Required.True, "ACC")]
		public ACC ACC { get; set; }

		[DataMember()]
		[PropertyClassification("80 RMI", 80)]
		[HL7Field(HL7Version.v27, 80, HL7Repeat.False, HL7Required.True, "RMI")]
		[HL7Field(HL7Version.v28, 86, HL7Repeat.False, HL7Required.True, "RMI")]
		[HL7Field(HL7Version.v281, 86, HL7Repeat.False, HL7Required.True, "RMI")]
		public RMI RMI { get; set; }

		[DataMember()]
		[PropertyClassification("82 DB1", 82)]
		[HL7Field(HL7Version.v27, 82, HL7Repeat.False, HL7Required.True, "DB1")]
		[HL7Field(HL7Version.v28, 88, HL7Repeat.False, HL7Required.True, "DB1")]
		[HL7Field(HL7Version.v281, 88, HL7Repeat.False, HL7Required.True, "DB1")]
		public DB1 DB1 { get; set; }

		[DataMember()]
		[PropertyClassification("84 DG1", 84)]
		[HL7Field(HL7Version.v27, 84, HL7Repeat.False, HL7Required.True, "DG1")]
		[HL7Field(HL7Version.v28, 90, HL7Repeat.False, HL7Required.True, "DG1")]
		[HL7Field(HL7Version.v281, 90, HL7Repeat.False, HL7Required.True, "DG1")]
		public DG1 DG1 { get; set; }

		[DataMember()]
		[PropertyClassification("86 DRG", 86)]
		[HL7Field(HL7Version.v27, 86, HL7Repeat.False, HL7Required.True, "DRG")]
		[HL7Field(HL7Version.v28, 92, HL7Repeat.False, HL7Required.True, "DRG")]
		[HL7Field(HL7Version.v281, 92, HL7Repeat.False, HL7Required.True, "DRG")]
		public DRG DRG { get; set; }

		/// <summary>
		/// OBX is marked repeating and optional on v27 but non-repeating and required on v28 and
		/// v281. The property stays an array in every case.
		/// </summary>
		[DataMember()]
		[PropertyClassification("27 OBX", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }

        #region Constants
        /// <summary>
        /// Hands out the shared static dictionary itself, so a change made through it is seen by
        /// every instance of this type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Assigned only in the static constructor, so the reference never changes after the type
        /// is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// This is the same fixed name the CCM_I21 group returns, so the two types cannot be told
        /// apart by this value.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CLINICAL_HISTORY_DETAIL";
            }
        }
        /// <summary>
        /// Runs once per type before first use, so the map is ready before any instance's
        /// MAP_OF_SEGMENT_TO_REQUIRED is read.
        /// </summary>
        static CLINICAL_HISTORY_DETAIL_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing this exact type keeps this map separate from the one the CCM_I21 group fills
            // for itself.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.CLINICAL_HISTORY_DETAIL_CCR_I16));
        }
        #endregion

        /// <summary>
        /// Writes the properties in group order, skipping null properties and empty results, and
        /// joins what is left with "\r". For example, if OBR gives "OBR|1", RF1 holds two segments
        /// giving "RF1|a" and "RF1|b", and the rest is null, the result is "OBR|1\rRF1|a\rRF1|b".
        /// If nothing produces text, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();

            if (this.OBR != null)
            {
                string serialized = this.OBR.GetER7(options);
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

            // RF1 entries are written in array order between PR1 and AL1. A null or empty array is
            // skipped, but a null element inside it throws NullReferenceException when its GetER7
            // is called.
            if (this.RF1 != null && this.RF1.Length > 0)
            {
                for (int index = 0; index < this.RF1.Length; index++)
                {
                    string serialized = this.RF1[index].GetER7(options);
                    if (!string.IsNullOrEmpty(serialized))
                    {
                        result.Add(serialized);
                    }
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

            // OBX entries come last, and the same null-array and null-element rules apply as for
            // RF1.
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

            // Segments are separated by a bare "\r" with none after the last one, so a caller that
            // needs a trailing separator must add it.
            return string.Join("\r", result.ToArray());
        }
    }
}
