/*
 * Holds one AIL segment and optional repeating NTE segments as a serializable group for several
 * HL7 versions. A static map built once per type is served through MAP_OF_SEGMENT_TO_REQUIRED, and
 * IsRequired checks against it by version. CanConsume tests whether a line opens the group, and
 * ConsumeTextSegmentsForGroup pops AIL and then NTE from the stack. GetER7 writes the segments
 * back in the same order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix
{
    	[DataContract]
	public class LOCATION_RESOURCE_SIU_S16 : AbstractGroup
	{
	/// <summary>
	/// Runs once for the type, so the map is shared by all instances and built from this class's
	/// HL7Field attributes.
	/// </summary>
	static LOCATION_RESOURCE_SIU_S16(){
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SIU_S16));
		}
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Each HL7Field gives AIL's position for one version: 53 in v23, 56 in v231 and v24, 27 in
		/// v25 and v26, and 24 in v251, v27, v28 and v281. It is non-repeating and required in
		/// every listed version.
		/// </summary>
		[DataMember]
      [PropertyClassificationAttribute("53 AIL",53)]
	  [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "AIL")]
	  [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "AIL")]
		public FenveLix.AIL AIL { get; set; }
		/// <summary>
		/// NTE repeats and is optional in every listed version; its position is 5 up to v24 and 4
		/// from v25 onward.
		/// </summary>
		[DataMember]
      [PropertyClassificationAttribute("5 NTE",5)]
	  [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	  [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE { get; set; }

				internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){this.AIL = this.PopSegmentParseAndCheckRequired<FenveLix.AIL>(availableData, options, "AIL");this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");}
		internal override bool CanConsume(string availableData, HL7ParserOptions options){
		bool isAIL = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
// The check ignores case. If AIL is required for the version, any non-AIL line returns false here
// and the NTE test is never reached.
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
			// Segments whose text is null or empty are left out, so an empty group gives "" rather
			// than stray separators.
			return String.Join("\r", lines.ToArray());
			}
	}
}
