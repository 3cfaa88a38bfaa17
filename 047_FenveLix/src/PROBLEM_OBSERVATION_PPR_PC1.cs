/*
 * Parses and serializes a PROBLEM_OBSERVATION group holding a required OBX and optional repeated
 * NTE, with field rules declared from v23 through v281. CanConsume gates entry on the next raw
 * line, ConsumeTextSegmentsForGroup fills the two properties from a shared stack in segment order,
 * and GetER7 reassembles them. The required flags used by IsRequired come from a static map built
 * once from these attributes.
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
    public class PROBLEM_OBSERVATION_PPR_PC1 : AbstractGroup
    {
		/// <summary>
		/// Because static field initializers execute before the static constructor body,
		/// SEGMENT_VERSION_REQUIRED_MAP is already allocated when it is filled here.
		/// </summary>
		static PROBLEM_OBSERVATION_PPR_PC1() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPR_PC1));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        /// <summary>
        /// The position numbers differ by version (43 up to v24, 21 for v25 and v251, 22 from v26
        /// on), so each version needs its own entry.
        /// </summary>
        [DataMember]
		[PropertyClassification("43 OBX", 43)]
	    [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {get; set;}
        [DataMember]
		[PropertyClassificationAttribute("13 NTE", 13)]
	    [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {get; set;}
		
        override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		// OBX comes off the stack before NTE. Calling them in the other order would let the NTE
		// step examine the stack while the OBX line is still on top.
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// A line beginning "OBX" or "obx" always yields true. If it does not, and OBX is required
		/// for options.Version, the answer is false even for "NTE|1". When OBX is not required, the
		/// answer is whether the line begins with NTE.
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
		/// A null OBX and blank segment strings are left out, and notes keep their array order.
		/// "OBX|1" with notes "NTE|1" and "NTE|2" becomes three carriage-return-separated lines,
		/// and an empty group gives "".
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
