/*
 * Holds one observation group for v23 and v231 messages: a required OBX plus repeating NTE notes.
 * ConsumeTextSegmentsForGroup takes both from a shared stack of segment lines. CanConsume tests
 * whether a line can open the group, and GetER7 writes the segments back in the same order as
 * carriage-return-separated ER7 text. The required flags live in one static map per type, built
 * once by the static constructor.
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
	public class OBSERVATION_OMN_O01 : AbstractGroup
	{
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The position differs by version: 67 in v23 and 57 in v231.
		/// </summary>
		[DataMember]
		[PropertyClassification("67 OBX", 67)]

		[HL7Field(HL7Version.v23, 67, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v231, 57, HL7Repeat.False, HL7Required.True, "OBX")]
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
		/// OBX is checked first. When it counts as required, a line such as "NTE|1" returns false
		/// without NTE being tested, because the group must open with OBX.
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
		static OBSERVATION_OMN_O01() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMN_O01));
		}

		/// <summary>
		/// A null OBX or a null NTE array is skipped. With neither set, the result is an empty
		/// string.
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
