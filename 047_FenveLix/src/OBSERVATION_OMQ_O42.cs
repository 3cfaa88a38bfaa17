/*
 * Carries one observation group for v28 and v281 messages: a required OBX, then repeating PRT,
 * then repeating NTE. ConsumeTextSegmentsForGroup takes them from a stack shared with the
 * enclosing parse. CanConsume judges whether a line can start the group, and GetER7 emits the
 * segments as ER7 text in that order. The static constructor fills a per-type map of required
 * flags once, read back through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class OBSERVATION_OMQ_O42 : AbstractGroup
	{
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required at position 28 in both versions listed.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 OBX", 28)]

		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX
		{ get; set; }

		[DataMember]
		[PropertyClassification("8 PRT", 8)]

		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]

		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT
		{ get; set; }

		[DataMember]
		[PropertyClassification("4 NTE", 4)]

		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }


		/// <summary>
		/// OBX, PRT and NTE are popped in group order from the same stack; swapping these calls
		/// would hand lines to the wrong property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}


		/// <summary>
		/// Returns as soon as a segment is required in options.Version or matches the line's
		/// prefix. Example: with OBX required, "PRT|1" returns false; only if OBX counted as
		/// optional would "PRT|1" reach the PRT test and return true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("OBX", options.Version) || startsWithOBX)
			{
				return startsWithOBX;
			}

			var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("PRT", options.Version) || startsWithPRT)
			{
				return startsWithPRT;
			}

			var startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("NTE", options.Version) || startsWithNTE)
			{
				return startsWithNTE;
			}

			return false;
		}



		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override String HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OBSERVATION";
			}
		}
		static OBSERVATION_OMQ_O42() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMQ_O42));
		}

		/// <summary>
		/// Writes OBX, each PRT and each NTE in parse order, leaving out nulls and empty
		/// renderings. The pieces are joined with carriage returns, so an empty group yields the
		/// empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> items = new List<String>();

			if (this.OBX != null)
			{
				String ER7 = this.OBX.GetER7(options);
				if (String.IsNullOrEmpty(ER7) == false)
				{
					items.Add(ER7);
				}
			}

			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int x = 0; x < this.PRT.Length; x++)
				{
					String ER7 = this.PRT[x].GetER7(options);
					if (String.IsNullOrEmpty(ER7) == false)
					{
						items.Add(ER7);
					}
				}
			}

			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int x = 0; x < this.NTE.Length; x++)
				{
					String ER7 = this.NTE[x].GetER7(options);
					if (String.IsNullOrEmpty(ER7) == false)
					{
						items.Add(ER7);
					}
				}
			}


			return String.Join("\r", items.ToArray());
		}
	}
}
