/*
 * Holds a patient-visit group with PV1, flagged required in all six listed versions from v25 on,
 * and an optional PV2, and converts it between ER7 lines and objects. Parsing checks a line with
 * CanConsume, then pops PV1 and PV2 in that order from a stack. GetER7 emits them in the same
 * order, separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_OMI_O23 : AbstractGroup
	{
		/// <summary>
		/// Static, so it is built once and shared by all instances of this class.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[PropertyClassification("9 PV1", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1
		{
			get;
			set;
		}

		/// <summary>
		/// Not required in any listed version, and GetER7 omits it when null.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV2", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

		/// <summary>
		/// Returns the PV1 test whenever PV1 matches or is required for options.Version. For a
		/// non-PV1 line with PV1 required, that result is false, so a leading PV2 line gets false.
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

			// Reached only when neither segment is required and the line starts with neither.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VISIT_OMI_O23()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMI_O23));
		}

		/// <summary>
		/// Joins with a carriage return and adds no trailing separator, so an empty group yields an
		/// empty string.
		/// </summary>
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

			return String.Join("\r", combinedElements.ToArray());
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT_VISIT"; }
		}
	}
}
