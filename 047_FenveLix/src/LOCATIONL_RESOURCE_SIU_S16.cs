/*
 * Holds a location resource group: one AIL segment followed by any number of NTE notes, declared
 * only for version 2.3. Parsing pops AIL and then NTE from the shared stack, the lead check tests
 * the same two in that order, and output writes them back joined by carriage returns.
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
	public class LOCATIONL_RESOURCE_SIU_S16 : AbstractGroup
	{
		static LOCATIONL_RESOURCE_SIU_S16 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATIONL_RESOURCE_SIU_S16));
		}
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required and single at position 53 in 2.3. NTE below sits at 5, so these numbers do not
		/// follow the parse order; that order comes from the method bodies.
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
		/// AIL must be popped before NTE because both calls read from the top of the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.AIL = this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// If AIL is required, only an AIL line opens the group; NTE is tested only when AIL is
		/// optional. Example: "NTE|..." gives false when AIL is required and true otherwise.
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
			get { return "LOCATIONL_RESOURCE"; }
		}

		/// <summary>
		/// Writes AIL first and then each note, skipping nulls and empty results. With no AIL set,
		/// the notes alone are joined.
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
