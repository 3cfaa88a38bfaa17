/*
 * Models a VISIT group of a PV1 segment and an optional PV2, declared for v23 only, converting it
 * to and from ER7 text. CanConsume decides whether a line can open the group,
 * ConsumeTextSegmentsForGroup fills PV1 and then PV2 from a shared stack, and GetER7 writes them
 * back in that order.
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
    public class VISIT_RQA_I10 : AbstractGroup
	{
        /// <summary>
        /// Filled once by the static constructor and shared by all instances; the base class reads
        /// it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static VISIT_RQA_I10()
		{
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_RQA_I10));
		}

        [DataMember]
        [PropertyClassification("91 PV1", 91)]
        [HL7Field(HL7Version.v23, 91, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("93 PV2", 93)]
        [HL7Field(HL7Version.v23, 93, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2
        {
            get;
            set;
        }

        /// <summary>
        /// PV1 is read before PV2 to match the output order, since both take from the top of the
        /// same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

        /// <summary>
        /// Stops at the first segment that is required or matches as a case-insensitive prefix.
        /// Example: with PV1 required, a line starting "PV2" returns false.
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
		/// Skips null members and empty renderings, and separates PV1 and PV2 by a single carriage
		/// return with none trailing.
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
			return string.Join("\r", segments.ToArray());
		}
    }
}
