/*
 * Reads and writes one PROBLEM_OBSERVATION group: an OBX segment, flagged required in every
 * declared version, followed by optional repeating NTE segments. CanConsume tests whether the next
 * raw line can open the group. ConsumeTextSegmentsForGroup then fills OBX and NTE from the shared
 * stack of segment lines, and GetER7 joins them back into text. The HL7Field attributes give
 * per-version positions and flags, which are gathered once per class into a static map.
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
    public class PROBLEM_OBSERVATION_PPP_PCB : AbstractGroup
    {
		/// <summary>
		/// Static field initializers run before a static constructor body, so the map declared
		/// below already exists when it is filled here, once for the whole class.
		/// </summary>
		static PROBLEM_OBSERVATION_PPP_PCB() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPP_PCB));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        [DataMember]
		[PropertyClassification("56 OBX", 56)]
	    [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "OBX")]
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
		
        /// <summary>
        /// OBX is read before NTE because both calls draw on the same stack. If they were swapped,
        /// the NTE step would look at the stack while the OBX line is still there.
        /// </summary>
        override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// A line that starts with OBX, in any case ("obx|" too), always returns true. Otherwise,
		/// if IsRequired reports OBX as required for options.Version, the method returns false
		/// without looking further, so "NTE|1" alone is refused. If OBX is not required, the result
		/// is simply whether the line starts with NTE.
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
		/// A null OBX and empty segment strings are skipped, and NTE keeps its array order. OBX
		/// "OBX|1" with NTE "NTE|1" and "NTE|2" gives three lines joined by carriage returns; with
		/// nothing set, the result is an empty string.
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
