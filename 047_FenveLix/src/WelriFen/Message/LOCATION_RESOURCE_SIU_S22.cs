/*
 * Holds one AIL segment and optional repeating NTE segments as a serializable group. It fills the
 * group from a stack of segment lines and writes it back as text joined by carriage returns.
 * CanConsume decides whether a line opens the group. ConsumeTextSegmentsForGroup then pops AIL
 * before NTE, and GetER7 writes them in that same order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix
{
    	[DataContract]
	public class LOCATION_RESOURCE_SIU_S22 : AbstractGroup
	{
	/// <summary>
	/// Runs once per type, so every instance shares the map that MAP_OF_SEGMENT_TO_REQUIRED
	/// returns, filled from this class's attributes.
	/// </summary>
	static LOCATION_RESOURCE_SIU_S22(){
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SIU_S22));
		}
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
      [PropertyClassification("53 AIL",53)]
	  [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public FenveLix.AIL AIL { get; set; }
		[DataMember]
      [PropertyClassification("5 NTE",5)]
	  [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE { get; set; }

				internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){this.AIL = this.PopSegmentParseAndCheckRequired<FenveLix.AIL>(availableData, options, "AIL");this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");}
		internal override bool CanConsume(string availableData, HL7ParserOptions options){
		bool isAIL = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
// The check ignores case. When AIL is required for the version, a line such as "NTE|1" returns
// false here, so only an AIL line can open the group.
if (IsRequired("AIL",options.Version) || isAIL) { return isAIL;}
bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
if (IsRequired("NTE",options.Version) || isNTE) { return isNTE;}
		return false;}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; } }
		public override string GetER7(HL7ParserOptions options){
			List<string> lines = new List<string>();
			// add AIL
			if(this.AIL != null){
				string data = this.AIL.GetER7(options);
				if (!String.IsNullOrEmpty(data))
					lines.Add(data);
			}
			// add NTE
			if(this.NTE != null && this.NTE.Length > 0){
				for (int i = 0; i < this.NTE.Length; i++){
					var entity = this.NTE[i];
						string data = entity.GetER7(options);
						if (!String.IsNullOrEmpty(data))
							lines.Add(data);
				}
			}
			// "AIL|1" and "NTE|1" become "AIL|1\rNTE|1" with no trailing separator; an empty group
			// yields "".
			return String.Join("\r", lines.ToArray());
			}
	}
}
