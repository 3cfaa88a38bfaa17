/*
 * Carries one PROBLEM_OBSERVATION group of a required OBX and optional repeated NTE, with
 * attributes given only for v23. Parsing runs CanConsume on the next line, then
 * ConsumeTextSegmentsForGroup on the shared stack, and GetER7 serializes the properties back. All
 * instances share the static required-map, which is filled once.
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
    public class PROBLEM_OBSERVATION_PPR_PC3 : AbstractGroup
    {
		/// <summary>
		/// Static initializers precede the static constructor body, so the dictionary is ready
		/// before SetupStaticPropertyMap fills it.
		/// </summary>
		static PROBLEM_OBSERVATION_PPR_PC3() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPR_PC3));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        [DataMember]
		[PropertyClassification("43 OBX", 43)]
	    [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {get; set;}
        [DataMember]
		[PropertyClassificationAttribute("13 NTE", 13)]
	    [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {get; set;}
		
        override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		// NTE is read after OBX so that it sees only the lines that follow the OBX on the stack.
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// "OBX..." gives true. "NTE..." gives false if OBX is required for the version, and true
		/// otherwise. Any other line gives false.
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
		/// A null OBX and empty strings are omitted. For example, "OBX|1" with no notes returns
		/// "OBX|1" with no trailing carriage return.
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
