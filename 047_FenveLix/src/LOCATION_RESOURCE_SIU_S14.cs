/*
 * Holds a location resource group for SIU_S14: one AIL segment followed by any number of NTE
 * notes, declared only for version 2.3. Parsing pops AIL and then NTE off the shared stack, the
 * lead check tests them in the same order, and output writes them back joined by carriage returns.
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
	public class LOCATION_RESOURCE_SIU_S14 : AbstractGroup
	{
		static LOCATION_RESOURCE_SIU_S14 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SIU_S14));
		}
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required and single at position 53 in 2.3. The classification numbers do not set the
		/// order; the method bodies do.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL { get; set; }


		[DataMember]
		[PropertyClassificationAttribute("5 NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }


		/// <summary>
		/// AIL is taken first, then the notes, each from the top of the shared stack, matching the
		/// order CanConsume tests.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.AIL = this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// Example: for "AIL|...", the first test returns true. For "NTE|...", the result is false
		/// if AIL is required and true if it is not.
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
		/// Writes AIL and then each note, dropping nulls and empty text. An entirely empty group
		/// returns an empty string.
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
