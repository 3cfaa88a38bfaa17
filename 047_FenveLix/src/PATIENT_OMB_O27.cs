using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace FenveLix
{
    /// <summary>
    /// Patient group of an OMB^O27 blood-product order: PID, PD1, NTE, patient visit groups,
    /// insurance groups, GT1, AL1, PRT and ARV, in that order.
    /// </summary>
    [DataContract]
	public class PATIENT_OMB_O27 : AbstractGroup //group start
	{
        #region Group Templates

        #region Group Templates Static Setup
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static PATIENT_OMB_O27()
		{
			// we need to setup the map for the instance group, do this way because this class is automatically generated
			// and so the Init need not be maintained and it doesn't need to setup the static list
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Per-type map filled once from the HL7Field attributes; it backs IsRequired for both
			// the segments and the nested PATIENT_VISIT and INSURANCE groups.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMB_O27));
		}
        #endregion

        #region Group Templates Abstract Method Implementation
        /// <summary>
        /// This function is the meat of the group class, it is responsible for consuming the provided segments
        /// order is important.  If group processing is out of order then it will ALWAYS fail IsValid
        /// this is the only function required to be implemented to create a Group.
        /// </summary>
        /// <param name="availableData">Stack of availableData to process - this is a reference type, so it is changed in the group class</param>
        /// <param name="options">HL7ParserOption for required and repeating checks</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Pops follow the group order exactly; each call consumes only matching segments from
            // the top of the stack, so moving a line changes which segments are recognised.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Nested groups are handed the same stack, so they consume their own segments before
            // GT1 is looked at.
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OMB_O27>(availableData, options, "PATIENT_VISIT");
            INSURANCE = ProcessGroupArray<INSURANCE_OMB_O27>(availableData, options, "INSURANCE");
            GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
        /// <summary>
        /// For the case of optional first properties, the parent class needs a way to determine if this group can process the next
        /// available data.  This function is also useful to determine where to go when the next available data can't be identified.
        /// </summary>
        /// <param name="availableData">Top of the availableData to process - this is NOT a reference type, less stuff's happening here</param>
        /// <param name="options">HL7ParserOption for required and repeating checks</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// Checks run in consumption order: the first required entry, or the first entry that
			// matches, decides the result, so optional leading entries may be skipped over.
			var startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// PID is marked required in every listed version, so in those versions only a PID
			// segment can start this group.
			if (startsWithPID || IsRequired("PID", options.Version))
			{
				return startsWithPID;
			}
			var startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (startsWithPD1 || IsRequired("PD1", options.Version))
			{
				return startsWithPD1;
			}
			var startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (startsWithNTE || IsRequired("NTE", options.Version))
			{
				return startsWithNTE;
			}
			// A fresh group instance is used only to ask whether the nested group could start at
			// this segment; nothing is consumed.
			var patientVisitCanConsume = (new PATIENT_VISIT_OMB_O27()).CanConsume(availableData, options);
			if (patientVisitCanConsume || IsRequired("PATIENT_VISIT", options.Version))
			{
				return patientVisitCanConsume;
			}
			// Same probe for the insurance group, reached only when no earlier required entry
			// stopped the check.
			var insuranceCanConsume = (new INSURANCE_OMB_O27()).CanConsume(availableData, options);
			if (insuranceCanConsume || IsRequired("INSURANCE", options.Version))
			{
				return insuranceCanConsume;
			}
			var startsWithGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			if (startsWithGT1 || IsRequired("GT1", options.Version))
			{
				return startsWithGT1;
			}
			var startsWithAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if (startsWithAL1 || IsRequired("AL1", options.Version))
			{
				return startsWithAL1;
			}
			var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (startsWithPRT || IsRequired("PRT", options.Version))
			{
				return startsWithPRT;
			}
			var startsWithARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if (startsWithARV || IsRequired("ARV", options.Version))
			{
				return startsWithARV;
			}
			// No entry matches and none before was required, so the group declines the segment.
			return false;
        }
        /// <summary>
        /// We have to rely on this to make sure the MAP_OF_SEGMENT_TO_REQUIRED is actually correct
        /// it is fast and not reflected so this is a good balance of being easy to use and fast
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
		#endregion

//segment start
        [DataMember]
		[PropertyClassification("5 PID", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("3 NTE", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("8 PATIENT_VISIT", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMB_O27")]
		public PATIENT_VISIT_OMB_O27[] PATIENT_VISIT { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("12 INSURANCE", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMB_O27")]
		public INSURANCE_OMB_O27[] INSURANCE { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("17 GT1", 17)]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "GT1")]
		public GT1 GT1 { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassification("18 AL1", 18)]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassificationAttribute("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassificationAttribute("9 ARV", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
//segment end
//INSTANCEGENERATORSTAMP:f4de0ad2aa03e184d9f0d92b1bdafe6d

		public override string HL7ENTITY_TYPE_NAME => "PATIENT";

        /// <summary>
        /// Output follows the same order as parsing so the text can be parsed back into this group.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			var items = new List<string>();
			if (this.PID != null)
			{
				var newer7 = PID.GetER7(options);
				if (!String.IsNullOrEmpty(newer7))
				{
					items.Add(newer7);
				}
			}
			if (this.PD1 != null)
			{
				var newer7 = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(newer7))
				{
					items.Add(newer7);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					var newer7 = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			// Nested groups render to multi-segment text already joined by carriage returns, which
			// is added here as one item.
			if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT_VISIT.Length; i++)
				{
					var newer7 = PATIENT_VISIT[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			if (this.INSURANCE != null && this.INSURANCE.Length > 0)
			{
				for (int i = 0; i < this.INSURANCE.Length; i++)
				{
					var newer7 = INSURANCE[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			if (this.GT1 != null)
			{
				var newer7 = GT1.GetER7(options);
				if (!String.IsNullOrEmpty(newer7))
				{
					items.Add(newer7);
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					var newer7 = AL1[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					var newer7 = PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					var newer7 = ARV[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			// Items are carriage-return separated; null properties and segments or groups
			// rendering to empty text are omitted.
			return String.Join("\r", items.ToArray());
        }
    } //group end
}
