/*
 * Represents one observation group, an OBX followed by any number of NTE notes, for versions v24
 * through v281. ConsumeTextSegmentsForGroup pulls these segments in order from the shared stack of
 * message lines. CanConsume answers whether a given line may begin the group, and GetER7 turns the
 * stored segments back into carriage-return-joined ER7. Version-dependent required flags sit in
 * one static dictionary per type, filled once from the HL7Field attributes.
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
	public class OBSERVATION_OMP_O09 : AbstractGroup
	{
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The OBX position runs 66, 34, 34, 35, 40, 43, 43 across the listed versions. The
		/// required flag stays true in all of them.
		/// </summary>
		[DataMember]
		[PropertyClassification("66 OBX", 66)]

		[HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX
		{ get; set; }

		[DataMember]
		[PropertyClassification("4 NTE", 4)]

		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }


		/// <summary>
		/// Both helpers share the stack, so OBX must be popped before NTE for each property to get
		/// its own lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}


		/// <summary>
		/// Segments are tried in group order, and the first one that is required or matches the
		/// line ends the search. Example: when OBX is required, "OBX|1" gives true and "NTE|1"
		/// gives false without reaching the NTE test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("OBX", options.Version) || startsWithOBX)
			{
				return startsWithOBX;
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
		static OBSERVATION_OMP_O09() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMP_O09));
		}

		/// <summary>
		/// Null properties and empty renderings are skipped, and the rest are joined with "\r". One
		/// OBX and two NTE give three segments separated by two carriage returns.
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
