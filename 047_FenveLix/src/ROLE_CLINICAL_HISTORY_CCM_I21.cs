/*
 * Models a clinical history role as one ROL, one PRD and any number of VAR segments, parsing them
 * from segment lines and writing them back as text. ConsumeTextSegmentsForGroup takes ROL, PRD and
 * VAR in order from a stack shared with the parent, CanConsume checks one line to see whether the
 * group may start there, and GetER7 renders them in the same order. A static map, filled once by
 * the static constructor, holds the per-version required flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class ROLE_CLINICAL_HISTORY_CCM_I21 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Entries cover only v27, v28 and v281, and under each of them ROL and PRD are marked
		/// single and required.
		/// </summary>
		[DataMember]
		[PropertyClassification("67 ROL", 67)]
		[HL7Field(HL7Version.v27, 67, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v28, 73, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v281, 73, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }

		[DataMember]
		[PropertyClassification("69 PRD", 69)]
		[HL7Field(HL7Version.v27, 69, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v28, 75, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v281, 75, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }

		[DataMember]
		[PropertyClassification("72 VAR", 72)]
		[HL7Field(HL7Version.v27, 72, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		static ROLE_CLINICAL_HISTORY_CCM_I21()
		{
			// Fills this class's own map once, before any instance reads it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY_CCM_I21));
		}

		/// <summary>
		/// All three calls draw from the same stack, so ROL must be read before PRD and PRD before
		/// VAR.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		/// <summary>
		/// Stops at the first segment that is required for options.Version or starts the line and
		/// returns whether the line starts with it. With ROL required, "VAR|..." returns false;
		/// with ROL and PRD optional, it returns true. Matching is a case-insensitive prefix test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool shouldIncludeRol = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || shouldIncludeRol)
			{
				return shouldIncludeRol;
			}
			bool shouldIncludePrd = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRD", options.Version) || shouldIncludePrd)
			{
				return shouldIncludePrd;
			}
			bool shouldIncludeVar = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || shouldIncludeVar)
			{
				return shouldIncludeVar;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME => "ROLE_CLINICAL_HISTORY";
		/// <summary>
		/// Emits ROL, PRD, then each VAR, leaving out null or empty text and joining with carriage
		/// returns; with no segments filled it returns the empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var arr = new List<string>();
			if (ROL != null)
			{
				var current = ROL.GetER7(options);
				if (!String.IsNullOrEmpty(current))
				{
					arr.Add(current);
				}
			}
			if (PRD != null)
			{
				var current = PRD.GetER7(options);
				if (!String.IsNullOrEmpty(current))
				{
					arr.Add(current);
				}
			}
			if (VAR != null)
			{
				for (int i = 0; i < VAR.Length; i++)
				{
					var current = VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(current))
					{
						arr.Add(current);
					}
				}
			}
			return String.Join("\r", arr.ToArray());
		}
	}
}
