/*
 * Models a patient-visit group of an HL7 message: a PV1 segment, flagged required in every listed
 * version, and an optional PV2. CanConsume tests whether a text line can open the group.
 * ConsumeTextSegmentsForGroup reads PV1 then PV2 from a shared stack of lines, and GetER7 writes
 * them back in the same order. Required flags sit in one static map per class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_OMG_O19 : AbstractGroup
	{
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The segment's position differs by version, for example 18 under v24 but 10 under v25.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 PV1", 18)]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("20 PV2", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// Both calls share the stack, so this order decides which segment is read first.
			PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

		/// <summary>
		/// A line starting with PV1, matched ordinally and ignoring case, returns true. Otherwise,
		/// if IsRequired says PV1 is required for options.Version, it returns false without
		/// checking PV2. availableData must not be null.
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

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Runs once per class before first use, so every instance shares this map.
		/// </summary>
		static PATIENT_VISIT_OMG_O19()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMG_O19));
		}

		/// <summary>
		/// Null segments and empty text are skipped, so no stray carriage return appears. If only
		/// PV1 gives 'PV1|x', the result is 'PV1|x'; if neither gives text, the result is an empty
		/// string.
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
