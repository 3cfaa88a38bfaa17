/*
 * Models a VISIT group of a PV1 segment, an optional PV2 and repeating NTE segments, declared for
 * v23 only, and converts it to and from ER7 text. CanConsume decides whether a line can open the
 * group, and ConsumeTextSegmentsForGroup fills PV1, PV2 and NTE from a shared stack. GetER7 writes
 * them back in the same order.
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
    public class VISIT_RPA_I09 : AbstractGroup
	{
        /// <summary>
        /// Filled once by the static constructor from this type and shared by all instances; the
        /// base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static VISIT_RPA_I09()
		{
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RPA_I09));
		}

        /// <summary>
        /// Only v23 is declared here, so the per-version required flags cover that version alone.
        /// </summary>
        [DataMember]
        [PropertyClassification("90 PV1", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("92 PV2", 92)]
        [HL7Field(HL7Version.v23, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("74 NTE", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// The reads follow the order in which GetER7 emits the segments. Swapping them would make
        /// a read look for its segment while another segment sits at the top of the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

        /// <summary>
        /// Returns at the first segment that is required or matches as a case-insensitive prefix.
        /// Example: with PV1 required, a line starting "PV2" gives false without checking PV2.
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
		/// Skips null members and empty renderings, and keeps the order PV1, PV2, then the NTE
		/// elements.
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
			// Segments are separated by carriage returns with no trailing one, so an empty group
			// yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
    }
}
