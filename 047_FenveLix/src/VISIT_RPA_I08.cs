/*
 * Models a VISIT group of a PV1 segment, an optional PV2 and repeating NTE segments, converting it
 * to and from pipe-delimited HL7 ER7 text for the versions listed from v23 to v281. CanConsume
 * tests whether a text line can open the group, and ConsumeTextSegmentsForGroup fills the members
 * from a shared stack of segment strings. GetER7 writes the same members back in the same order. A
 * static map, built once for this class, is exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class VISIT_RPA_I08 : AbstractGroup
	{
        /// <summary>
        /// Static, so it is filled once and shared by every instance; each sibling group class
        /// declares its own map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static VISIT_RPA_I08()
		{
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RPA_I08));
		}

        /// <summary>
        /// The number passed to HL7Field changes with version: 90 under v23 to v24, 47 under v25.
        /// PropertyClassification keeps the v23 value, and PV1 is required in every version listed.
        /// </summary>
        [DataMember]
        [PropertyClassification("90 PV1", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1
        {
            get;
            set;
        }

        /// <summary>
        /// Optional in every listed version, so a group with no PV2 still parses and GetER7 just
        /// leaves it out.
        /// </summary>
        [DataMember]
        [PropertyClassification("92 PV2", 92)]
        [HL7Field(HL7Version.v23, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("74 NTE", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 50, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 50, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// The reads run in the order GetER7 writes the segments: PV1, then PV2, then NTE. Each
        /// read takes from the top of the same stack, so reordering the calls would change which
        /// segment each read sees.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

        /// <summary>
        /// Checks the segments in group order and stops at the first one that is required or
        /// present, using a case-insensitive prefix test. Example: if IsRequired reports PV1 as
        /// required, a line starting "NTE" returns false at once. If PV1 is not required, the check
        /// falls through to PV2 and then to NTE, and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
            bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || startsWithPV1)
            {
                return startsWithPV1;
            }
            bool startsWithPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV2", options.Version) || startsWithPV2)
            {
                return startsWithPV2;
            }
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "VISIT"; }
        }

		/// <summary>
		/// Builds the text from PV1, PV2 and NTE in that order, skipping null members and any that
		/// render as empty. Example: PV1 giving "PV1|1", no PV2, and NTEs giving "NTE|1" and ""
		/// yields "PV1|1\rNTE|1".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
            if (this.PV1 != null)
            {
                string PV1Text = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(PV1Text))
                {
                    segments.Add(PV1Text);
                }
            }
            if (this.PV2 != null)
            {
                string PV2Text = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(PV2Text))
                {
                    segments.Add(PV2Text);
                }
            }
            // A null or empty array adds nothing; otherwise the elements are added in array order.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string NTE_Text = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_Text))
                    {
                        segments.Add(NTE_Text);
                    }
                }
            }
			// Carriage returns go only between segments, with none trailing, so a group with
			// nothing to write returns an empty string.
			return string.Join("\r", segments.ToArray());
		}
    }
}
