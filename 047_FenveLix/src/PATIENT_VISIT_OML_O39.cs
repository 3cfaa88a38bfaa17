/*
 * Models a patient-visit group made of a PV1 segment, flagged required in v27, v28 and v281, an
 * optional PV2, and any number of optional PRT segments. ConsumeTextSegmentsForGroup reads PV1,
 * then PV2, then the PRT run from a shared stack of lines. CanConsume checks a single line in that
 * same order. GetER7 writes all of them back in that order, one per carriage-return-separated
 * line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_OML_O39 : AbstractGroup
	{
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[PropertyClassification("12 PV1", 12)]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("13 PV2", 13)]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2
		{
			get;
			set;
		}

		/// <summary>
		/// HL7Repeat.True marks PRT as repeating, so it is held as an array and read with the array
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			// Runs last, after PV1 and PV2 have been taken from the stack.
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// Each segment is tested in turn, and the first that matches the line or is required for
		/// options.Version ends the check. With PV1 required, a PRT line returns false. With PV1
		/// and PV2 optional, 'PRT|...' returns true.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			bool canConsumeRequesiteElement = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || canConsumeRequesiteElement) 
			{
				return canConsumeRequesiteElement;
			}
			canConsumeRequesiteElement = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || canConsumeRequesiteElement) 
			{
				return canConsumeRequesiteElement;
			}
			canConsumeRequesiteElement = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || canConsumeRequesiteElement) 
			{
				return canConsumeRequesiteElement;
			}

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Built once for this type, before any instance uses the map.
		/// </summary>
		static PATIENT_VISIT_OML_O39()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OML_O39));
		}

		public override String GetER7(HL7ParserOptions options)
		{
			var combinedElements = new List<String>();

			if (this.PV1 != null)
			{
				var tmp = this.PV1.GetER7(options);
				if (!String.IsNullOrEmpty(tmp))
				{
					combinedElements.Add(tmp);
				}
			}
			if (this.PV2 != null)
			{
				var tmp = this.PV2.GetER7(options);
				if (!String.IsNullOrEmpty(tmp))
				{
					combinedElements.Add(tmp);
				}
			}

			// A null or empty array adds nothing. Otherwise each PRT is written in array order,
			// skipping empty output, so two PRTs follow PV1 and PV2 as two more lines.
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i != PRT.Length; ++i) 
				{
					var tmp = this.PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(tmp))
					{
						combinedElements.Add(tmp);
					}
				}
			}

			return String.Join("\r", combinedElements.ToArray());
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT_VISIT"; }
		}
	}
}
