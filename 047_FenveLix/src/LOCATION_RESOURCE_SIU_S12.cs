/*
 * Holds a location resource group for SIU_S12: one AIL segment and any number of NTE notes,
 * declared across versions 2.3 to 2.8.1. Parsing pops AIL and then NTE from the shared stack, the
 * lead check tests them in the same order, and output writes them back joined by carriage returns.
 * The per-version positions in the attributes change across versions, but the parse order does
 * not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using WelriFen.DataTypes;
namespace FenveLix
{
	[DataContract]
	public class LOCATION_RESOURCE_SIU_S12 : AbstractGroup
	{
		static LOCATION_RESOURCE_SIU_S12 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SIU_S12));
		}
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required and single in all nine listed versions, but its position varies: 53 in 2.3, 56
		/// in 2.3.1 and 2.4, 27 in 2.5 and 2.6, and 24 in 2.5.1, 2.7, 2.8 and 2.8.1. The
		/// classification stays at 53 whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL { get; set; }


		/// <summary>
		/// Optional and repeating in every listed version; position 5 up to 2.4 and 4 from 2.5 on.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }


		/// <summary>
		/// The order is fixed here and not taken from the attribute positions, so a version that
		/// moves AIL from 56 to 27 still parses AIL first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.AIL = this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// If IsRequired reports AIL for the version, a line not starting with AIL is rejected at
		/// once. Otherwise, a line starting with NTE can open the group. Example: "nte|..." returns
		/// true only when AIL is optional, because the comparison ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool aILLead = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AIL", options.Version) || aILLead) return aILLead;
			bool nTELead = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || nTELead) return nTELead;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}



		public override string HL7ENTITY_TYPE_NAME {
			get { return "LOCATION_RESOURCE"; }
		}

		/// <summary>
		/// Output follows the parse order, AIL and then notes. A null AIL with notes set yields
		/// just the note lines, and nothing set yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> sectionLines = new List<string>();
			if (this.AIL != null)
			{
				var val = this.AIL.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					var val = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
				}
			}
			return String.Join("\r", sectionLines.ToArray());
		}
	}
}
