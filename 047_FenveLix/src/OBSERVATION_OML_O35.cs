/*
 * Reads one observation group of an HL7 v2 message off a shared stack of segment lines, and writes
 * the same segments back as ER7 text in the same order. The group is a run of OBX segments, then
 * an optional TCD, then NTE notes. CanConsume tests whether a line can open the group,
 * ConsumeTextSegmentsForGroup fills the three properties, and GetER7 renders whatever is set.
 * Per-version required flags come from the HL7Field attributes, collected once into one static map
 * per type.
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
	public class OBSERVATION_OML_O35 : AbstractGroup
	{
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The attributes mark OBX optional for v25 to v26 and required from v27 on. This changes
		/// how CanConsume treats a line that does not start with OBX.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 OBX", 23)]

		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]

		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]

		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]

		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX
		{ get; set; }

		[DataMember]
		[PropertyClassification("34 TCD", 34)]

		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD
		{ get; set; }

		[DataMember]
		[PropertyClassification("3 NTE", 3)]

		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }


		/// <summary>
		/// Order matters here. Every helper call works on the same stack, so OBX, TCD and NTE must
		/// be taken in the group's order for each property to receive its own lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

			this.TCD = this.PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");

			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}


		/// <summary>
		/// The first segment that is either required in options.Version or matches the line's
		/// prefix decides the answer, and later segments are not looked at. Example: if IsRequired
		/// reports OBX optional, a line "NTE|x" passes the OBX and TCD tests and returns true. If
		/// OBX is required, the same line returns false at the first test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			// The prefix test ignores case, so "obx|" matches too.
			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("OBX", options.Version) || startsWithOBX)
			{
				return startsWithOBX;
			}

			var startsWithTCD = availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("TCD", options.Version) || startsWithTCD)
			{
				return startsWithTCD;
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
		static OBSERVATION_OML_O35() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OML_O35));
		}

		/// <summary>
		/// Skips null properties and any segment whose rendering is null or empty, then joins what
		/// is left with carriage returns. Two OBX and nothing else give "OBX…\rOBX…"; an empty
		/// group gives the empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> items = new List<String>();

			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int x = 0; x < this.OBX.Length; x++)
				{
					String ER7 = this.OBX[x].GetER7(options);
					if (String.IsNullOrEmpty(ER7) == false)
					{
						items.Add(ER7);
					}
				}
			}

			if (this.TCD != null)
			{
				String ER7 = this.TCD.GetER7(options);
				if (String.IsNullOrEmpty(ER7) == false)
				{
					items.Add(ER7);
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
