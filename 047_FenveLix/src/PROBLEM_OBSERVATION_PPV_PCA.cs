/*
 * Handles a PROBLEM_OBSERVATION group of a required OBX followed by optional NTE notes, with
 * attribute rules declared for v23 through v27. The parser checks the next raw line with
 * CanConsume, then ConsumeTextSegmentsForGroup fills both properties from the shared stack in
 * OBX-then-NTE order. GetER7 rebuilds the text, and the static map built from the attributes backs
 * the IsRequired checks.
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
    public class PROBLEM_OBSERVATION_PPV_PCA : AbstractGroup
    {
		/// <summary>
		/// This relies on the field initializer having run first, which C# guarantees for static
		/// fields ahead of the static constructor body.
		/// </summary>
		static PROBLEM_OBSERVATION_PPV_PCA() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPV_PCA));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        /// <summary>
        /// The position is 49 in v23, 52 in v231 and v24, 26 in v25 and v251, and 27 in v26 and
        /// v27. The NTE property below shifts the same way.
        /// </summary>
        [DataMember]
		[PropertyClassification("49 OBX", 49)]
	    [HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 52, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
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
		// The OBX call must precede the NTE call, since both read the same stack and the OBX line
		// lies above its notes.
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// "OBX|..." returns true. "NTE|..." returns false when OBX is required for the version,
		/// and true when it is not. Any other prefix returns false.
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
		/// Empty or missing segments contribute nothing, and notes keep array order. "OBX|1",
		/// "NTE|1" and "NTE|2" become three lines joined by carriage returns.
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
