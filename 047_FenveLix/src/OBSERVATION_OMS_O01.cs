/*
 * Holds one observation group for v23 and v231 messages: one required OBX and repeating NTE notes.
 * Segments come off the shared stack in that order through ConsumeTextSegmentsForGroup. CanConsume
 * screens a line as a possible group start, and GetER7 writes the segments back as ER7 separated
 * by carriage returns. Required flags are kept in a static per-type dictionary, populated once by
 * the static constructor.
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
	public class OBSERVATION_OMS_O01 : AbstractGroup
	{
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// OBX sits at position 56 in v23 and 54 in v231, and is required in both.
		/// </summary>
		[DataMember]
		[PropertyClassification("56 OBX", 56)]

		[HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v231, 54, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX
		{ get; set; }

		[DataMember]
		[PropertyClassification("4 NTE", 4)]

		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}


		/// <summary>
		/// Because OBX is tested first and counts as required, only a line starting with OBX, in
		/// any letter case, returns true here.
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
		static OBSERVATION_OMS_O01() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMS_O01));
		}

		/// <summary>
		/// Skips a null OBX, a null NTE array and empty renderings. With nothing set, the join
		/// returns an empty string.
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
