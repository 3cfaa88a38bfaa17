/*
 * Parses and writes a PROBLEM_OBSERVATION group made of a required OBX plus optional repeating
 * NTE, with field rules declared from v23 to v27. CanConsume looks at the next raw line to decide
 * whether the group starts, ConsumeTextSegmentsForGroup takes OBX and then NTE from the shared
 * stack, and GetER7 emits them as carriage-return-separated segments. Requiredness per version is
 * read from a static map built once from the attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
    public class PROBLEM_OBSERVATION_PPT_PCL : AbstractGroup
    {
		/// <summary>
		/// The static map initializer runs before this body, so filling the map here cannot meet a
		/// null dictionary.
		/// </summary>
		static PROBLEM_OBSERVATION_PPT_PCL() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPT_PCL));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        /// <summary>
        /// The positions change between versions: 62 in v23, 65 in v231 and v24, 30 in v25 and
        /// v251, and 31 in v26 and v27. The NTE property below shifts the same way.
        /// </summary>
        [DataMember]
		[PropertyClassification("62 OBX", 62)]
	    [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 65, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {get; set;}
        [DataMember]
		[PropertyClassificationAttribute("19 NTE", 19)]
	    [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {get; set;}
		
        override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		// Both helpers consume from one stack, so the OBX must be taken first. Otherwise the NTE
		// step would face the OBX line.
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// A line starting with OBX, in any letter case, returns true. Without it, a required OBX
		/// makes the answer false straight away. If OBX is optional, the answer is whether the line
		/// starts with NTE.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool found = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || found)
				return found;
			found = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || found)
				return found;
			return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
		public override string HL7ENTITY_TYPE_NAME => "PROBLEM_OBSERVATION";

		/// <summary>
		/// Pieces are added in order, OBX then each NTE, skipping nulls and empty strings. "OBX|1"
		/// with one note "NTE|1" yields two lines; no content yields "".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> components = new List<string>();
			if (this.OBX != null)
			{
				string component = OBX.GetER7(options);
				if (!string.IsNullOrEmpty(component))
				{
						components.Add(component);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string component = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(component))
					{
							components.Add(component);
					}
				}
			}
			return String.Join("\r", components.ToArray());
		}

    }
}
