/*
 * Models a clinical history role as a ROL, a PRD and any number of VAR segments, read from segment
 * lines and written back as text. ConsumeTextSegmentsForGroup fills ROL, PRD and VAR in that order
 * from a stack shared with the parent, CanConsume decides from one line whether the group can
 * begin there, and GetER7 emits them in the same order. Per-version required flags sit in a static
 * map filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class ROLE_CLINICAL_HISTORY_CCI_I22 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Entries exist only for v27, v28 and v281, and under each of them ROL and PRD are single
		/// and required.
		/// </summary>
		[DataMember]
		[PropertyClassification("69 ROL", 69)]
		[HL7Field(HL7Version.v27, 69, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v28, 75, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v281, 75, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }

		[DataMember]
		[PropertyClassification("71 PRD", 71)]
		[HL7Field(HL7Version.v27, 71, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v28, 77, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v281, 77, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }

		[DataMember]
		[PropertyClassification("74 VAR", 74)]
		[HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		static ROLE_CLINICAL_HISTORY_CCI_I22()
		{
			// Runs once before first use, so every instance sees a filled map.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY_CCI_I22));
		}

		/// <summary>
		/// ROL, PRD and VAR share one stack, so this order decides which lines go to which
		/// property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		/// <summary>
		/// Returns at the first segment that is required for options.Version or begins the line,
		/// giving whether the line begins with it. If ROL is required, "PRD|..." returns false; if
		/// ROL is optional, it returns true at PRD. The prefix test ignores case.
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
		/// Calls GetER7 on ROL, PRD, then each VAR, skipping nulls and empty text, and joins with
		/// carriage returns; with nothing filled the result is the empty string.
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
